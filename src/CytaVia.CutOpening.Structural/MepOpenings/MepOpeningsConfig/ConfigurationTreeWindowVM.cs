/*
 * Builds the tree model behind an openings settings window from one ConfigurationVM supplied by
 * the caller. The constructor stores the event aggregator and subscribes to the object's
 * PropertyChanged. It then calls InitTabs, which appends thirteen nodes to the base TreeNodes
 * collection, gives each node and tab a part of that object as Data, and reads every notification
 * circle flag once. Once the tree is complete, and again on every property change,
 * SettingsChangeed calls RefreshTabImages on each tab through reflection, passing SAS. The save,
 * save-as and rename overrides publish CollectCurrentConfiguration, which is that same object, on
 * three distinct Prism events.
 */
using System.ComponentModel;
using System.Linq;
using Prism.Events;
using CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.Events;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;
using CytaVia.ElementExtentions;
using CytaVia.CutOpening.Domain.Enums;
using CytaVia.CutOpening.Mui;
using CytaVia.Wpf.Extensions.ObservableCollections;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    /// <summary>
    /// View model for the openings settings window. It turns one ConfigurationVM into a fixed list
    /// of tree nodes, each with its own tabs. It keeps tab images in step with changes to that
    /// object and sends save, save-as and rename requests as Prism events that carry the same
    /// object.
    /// </summary>
    public class ConfigurationTreeWindowVM : TreeWindowVM
    {
        #region Members

        /// <summary>
        /// Required by SaveConfig, SaveAsConfig and RenameConfig; a null aggregator makes each of
        /// them throw.
        /// </summary>
        IEventAggregator _eventAggregator;
        /// <summary>
        /// Field initializers run before the base constructor call. While base(sas) executes, this
        /// field still holds this fresh instance and not sas, so any override the base constructor
        /// might reach, such as SaveConfig, would publish this instance instead of the caller's
        /// object. The constructor body overwrites the field only afterwards.
        /// </summary>
        private ConfigurationVM _sas = new ConfigurationVM();
        /// <summary>
        /// Setting SAS changes what CollectCurrentConfiguration returns and what SettingsChangeed
        /// passes to RefreshTabImages. The nodes and tabs keep the Data references taken in
        /// InitTabs, and the PropertyChanged handler stays on the object given to the constructor.
        /// </summary>
        public ConfigurationVM SAS
        {
            // Returns the field, so SAS and CollectCurrentConfiguration give the same reference.
            // SettingsChangeed reads SAS afresh on every call instead of capturing it once, so a
            // reassignment affects the next refresh.
            get => _sas;
            // The assignment raises no PropertyChanged of its own and accepts null. After a null
            // assignment, image refreshes hand null to every RefreshTabImages, and all three
            // publish methods send null as their payload.
            set => _sas = value;
        }

        DocumentContainer _docH;

        #endregion

        #region Public Methods

        //Constructor
        public ConfigurationTreeWindowVM(IEventAggregator eventAggregator, DocumentContainer docH, ConfigurationVM sas) : base(sas)
        {
            // Stored without a check. Neither building the tree nor refreshing images touches the
            // aggregator. A window with a null aggregator can therefore open and be edited, and it
            // fails only when a save, save-as or rename is requested.
            _eventAggregator = eventAggregator;
            _docH = docH;

            // Replaces the instance from the field initializer, so nodes, tabs and published
            // events all use the caller's object, the same one passed to the base constructor.
            _sas = sas;
            // The handler is attached before InitTabs builds the tree. A change raised while
            // InitTabs runs refreshes only the nodes added so far; the call at the end of InitTabs
            // then covers the full tree. Nothing in this class detaches the handler. A null sas
            // fails here with a NullReferenceException if it has not failed earlier.
            _sas.PropertyChanged += SettingsChangeed;
            // InitTabs appends to TreeNodes without clearing it. It dereferences MainSettings,
            // InsulationSettings, the four insulation lists with their Insulations collections,
            // and the eleven per-category configurations. A null at any of those points throws out
            // of the constructor after the handler above is already attached; a null Insulations
            // collection makes Any throw ArgumentNullException.
            InitTabs();
        }

        //Init Tabs
        void InitTabs()
        {
            // Every notification circle in this method is read once, while the tree is built.
            // Later edits to the settings do not update these flags through this class.
            var mainSettingsTab = new MainSettingsTab
            {
                TelemetryName = "M_SetT",
                Data = _sas.MainSettings
            };
            // Each node gets its own tab collection. Tab objects are never shared between nodes,
            // although their Data objects often are.
            var mainSettingsTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                mainSettingsTab
            };
            // Root node for the general settings; both this node and its single tab point at
            // _sas.MainSettings.
            var mainSettingsTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionMainSettings", "Main Settings"), mainSettingsTabs, "MainSettings")
            {
                TelemetryName = "M_SetM",
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\MainSettings.png",
                Data = _sas.MainSettings,
                ShowNotificationCircle = _sas.MainSettings.ShowNotificationCircle
            };
            // Nodes are added in the order they are built, and SettingsChangeed visits them in
            // that same order.
            TreeNodes.Add(mainSettingsTree);

            // Insulation tabs exist only for ducts and pipes. The insulation lists for cable
            // trays, conduits and beams are reached only through their category nodes further
            // down.
            var insulationDuctsTab = new InsulationSettingTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\InsulationConfigRect.png",
                CutOpeningMui.GetString("globalCaptionDucts", "Ducts"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\InsulationConfigRectToolTip.png")
            {
                TelemetryName = "D_InsulationT",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.ShowNotificationCircle
            };
            // Built like the duct tab but with the round images. Its Data and its circle flag both
            // come from PipesInsulations, while the duct tab above reads both from
            // DuctsInsulations.
            var insulationPipesTab = new InsulationSettingTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\InsulationConfigRound.png",
                CutOpeningMui.GetString("globalCaptionPipes", "Pipes"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\InsulationConfigRoundToolTip.png")
            {
                TelemetryName = "P_InsulationT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.ShowNotificationCircle
            };
            // Ducts come first and pipes second. SettingsChangeed refreshes the two tabs in that
            // order on every change.
            var insulationTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                insulationDuctsTab,
                insulationPipesTab
            };
            // The node shows a circle when either of its two tabs does, using the same two flags
            // as those tabs.
            var insulationTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionInsulationSettings", "Insulation Settings"), insulationTabs, "InsulationSettings")
            {
                TelemetryName = "InsulationSetM",
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\InsulationConfig.png",
                Data = _sas.InsulationSettings,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.ShowNotificationCircle || _sas.InsulationSettings.PipesInsulations.ShowNotificationCircle
            };
            // This node's Data is the whole InsulationSettings, while its tabs each hold one part
            // of it.
            TreeNodes.Add(insulationTree);

            // Rectangular Ducts
            var rectangularDuctOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\RectangularDuctOpening.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\RectangularDuctOpeningToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RectangularDuct) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RectangularDuct).Offsets != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RectangularDuct).Offsets.ShowNotificationCircle)
            };
            // Any over Insulations is false for an empty list. An insulation whose settings for
            // this category are null, or whose Offsets, JoinOpenings or Interference part is null,
            // does not count. GetOffsetJoinInterferenceSettingsVM is called up to three times per
            // insulation. The check is only consistent if it returns the same object for the same
            // category each time.
            var rectangularDuctJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RectangularDuct) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RectangularDuct).JoinOpenings != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RectangularDuct).JoinOpenings.ShowNotificationCircle)
            };
            // Example: take two duct insulations. The first returns null for RectangularDuct, so
            // its && chain stops at the first check. The second returns settings whose
            // Interference flag is true and whose Offsets flag is false, so Any stops there with
            // true. Only this tab, and not the offsets tab above, gets a circle.
            var rectangularDuctInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RectangularDuct) != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RectangularDuct).Interference != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RectangularDuct).Interference.ShowNotificationCircle)
            };
            // Every category node below builds its tabs in this same offsets, join, interference
            // order. Each three-tab node is therefore refreshed in that order, and its tabs appear
            // in the collection in that order.
            var rectangularDuctsTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                rectangularDuctOffsetsTab,
                rectangularDuctJoinTab,
                rectangularDuctInterferenceTab
            };
            // The three tabs above share DuctsInsulations as Data and differ only in the
            // ElementCategory they look up. The node itself uses RectangularDuctsConfig. The round
            // and oval nodes repeat this pattern with their own categories, so a new duct shape
            // needs its category in all three lookups.
            var rectangularDuctsTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionRectangularDucts", "Rectangular Ducts"), rectangularDuctsTabs, "RectangularDucts")
            {
                TelemetryName = "D_RectM",
                Data = _sas.RectangularDuctsConfig,
                ShowNotificationCircle = _sas.RectangularDuctsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\RectangularDucts.png",
            };
            // The node's circle comes only from RectangularDuctsConfig. A circle on one of its
            // three tabs does not light the node. The insulation node is different: its flag is
            // the OR of its two tab flags.
            TreeNodes.Add(rectangularDuctsTree);

            //Round Ducts
            var roundDuctOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\RoundDuctOpening.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\RoundDuctOpeningToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RoundDuct) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RoundDuct).Offsets != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RoundDuct).Offsets.ShowNotificationCircle)
            };

            // Data is the same DuctsInsulations object that the rectangular tabs hold. The nine
            // tabs of the three duct nodes therefore all point at one shared object, and only the
            // RoundDuct category in these lookups keeps their circles apart.
            var roundDuctJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RoundDuct) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RoundDuct).JoinOpenings != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RoundDuct).JoinOpenings.ShowNotificationCircle)
            };
            // This tab's TelemetryName differs from the InterferenceT used by the other
            // interference tabs. The offsets and join tabs of most nodes share OffsetsT and JoinT,
            // so for them TelemetryName alone does not tell which node a tab belongs to.
            var roundDuctInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "D_Round_Interference",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RoundDuct) != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RoundDuct).Interference != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.RoundDuct).Interference.ShowNotificationCircle)
            };

            // A separate collection from the rectangular one, so adding, removing or reordering a
            // tab here changes only the round node.
            var roundDuctsTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                roundDuctOffsetsTab,
                roundDuctJoinTab,
                roundDuctInterferenceTab
            };
            // Data is RoundDuctsConfig, and the circle is read once from that object. It does not
            // depend on the three RoundDuct tab flags above.
            var roundDuctsTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionRoundDucts", "Round Ducts"), roundDuctsTabs, "RoundDucts")
            {
                TelemetryName = "D_RoundM",
                Data = _sas.RoundDuctsConfig,
                ShowNotificationCircle = _sas.RoundDuctsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\RoundDucts.png"
            };
            // Fourth entry in TreeNodes, after main settings, insulation and rectangular ducts.
            TreeNodes.Add(roundDuctsTree);

            //Oval Ducts
            var ovalDuctOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\OvalDuctOpening.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\OvalDuctOpeningToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuct) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuct).Offsets != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuct).Offsets.ShowNotificationCircle)
            };
            // Each oval Any walks the DuctsInsulations list again. Across the three duct nodes
            // that makes nine passes, each with up to three lookups per insulation. Example: with
            // 4 duct insulations whose settings and parts are all present but unflagged, each pass
            // makes 4 × 3 = 12 calls, so 108 calls in all.
            var ovalDuctJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuct) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuct).JoinOpenings != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuct).JoinOpenings.ShowNotificationCircle)
            };
            // A true flag here depends only on what the OvalDuct lookup returns. The rectangular
            // and round interference tabs made their own lookups with their own categories.
            var ovalDuctInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.DuctsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.DuctsInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuct) != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuct).Interference != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.OvalDuct).Interference.ShowNotificationCircle)
            };
            // Third and last duct tab list. From the next block on, tab Data switches from
            // DuctsInsulations to PipesInsulations.
            var ovalDuctsTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                ovalDuctOffsetsTab,
                ovalDuctJoinTab,
                ovalDuctInterferenceTab
            };
            // Data is OvalDuctsConfig, and the node circle comes from that object's flag alone.
            var ovalDuctsTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionOvalDucts", "Oval Ducts"), ovalDuctsTabs, "OvalDucts")
            {
                TelemetryName = "D_OvalM",
                Data = _sas.OvalDuctsConfig,
                ShowNotificationCircle = _sas.OvalDuctsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\OvalDuct.png"
            };
            // Fifth node. The duct nodes are entries three to five of TreeNodes, in rectangular,
            // round, oval order.
            TreeNodes.Add(ovalDuctsTree);

            // Pipes: Fire Protection
            var pipesFireProtectionOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesFireProtection) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesFireProtection).Offsets != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesFireProtection).Offsets.ShowNotificationCircle)
            };
            // The four pipe nodes use the same images and the same PipesInsulations data for their
            // tabs. Only the ElementCategory in the notification lookups tells them apart, so
            // these categories must stay distinct.
            var pipesFireProtectionJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesFireProtection) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesFireProtection).JoinOpenings != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesFireProtection).JoinOpenings.ShowNotificationCircle)
            };
            // Same pattern with PipesFireProtection. Every pipe tab runs its lookup over
            // PipesInsulations.Insulations, so an empty pipe insulation list leaves all twelve
            // tabs of the four pipe nodes without a circle. The pipe tab of the insulation node
            // reads PipesInsulations.ShowNotificationCircle instead and is unaffected.
            var pipesFireProtectionInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesFireProtection) != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesFireProtection).Interference != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesFireProtection).Interference.ShowNotificationCircle)
            };
            // Offsets, join, interference order, as for the ducts.
            var pipesFireProtectionTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                pipesFireProtectionOffsetsTab,
                pipesFireProtectionJoinTab,
                pipesFireProtectionInterferenceTab
            };
            // Data is PipesFireProtectionConfig, not PipesInsulations, so the node and its tabs
            // point at different objects. The node circle is read from this config alone.
            var pipesFireProtectionTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionPipesFireProtection", "Pipes: Fire Protection"), pipesFireProtectionTabs, "PipesFireProtection")
            {
                TelemetryName = "P_FireProtectionM",
                Data = _sas.PipesFireProtectionConfig,
                ShowNotificationCircle = _sas.PipesFireProtectionConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png"
            };
            // Sixth node and first of the four pipe nodes that share the Pipes.png tree image.
            // Only the caption and the category tell these nodes apart, the caption on screen and
            // the category in the lookups.
            TreeNodes.Add(pipesFireProtectionTree);

            //PipesPlumbing
            var pipesPlumbingOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing).Offsets != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing).Offsets.ShowNotificationCircle)
            };
            // Every lookup in this block uses PipesPlumbing. Copying a block for another pipe type
            // means changing the category in all nine lookups of the three tabs; a missed one
            // makes that tab reflect another type's flags.
            var pipesPlumbingJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing).JoinOpenings != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing).JoinOpenings.ShowNotificationCircle)
            };
            // Example: take three pipe insulations whose PipesPlumbing Interference flags are
            // false, true and anything. Any stops after the second and returns true, and the
            // lookup for the third insulation never runs.
            var pipesPlumbingInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing) != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing).Interference != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesPlumbing).Interference.ShowNotificationCircle)
            };
            // A list of its own, built from the same tab types and the same Data as the fire
            // protection list.
            var pipesPlumbingTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                pipesPlumbingOffsetsTab,
                pipesPlumbingJoinTab,
                pipesPlumbingInterferenceTab
            };
            // Data is PipesPlumbingConfig, and the node's circle is read once from it.
            var pipesPlumbingTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionPipesPlumbing", "Pipes: Plumbing"), pipesPlumbingTabs, "PipesPlumbing")
            {
                TelemetryName = "P_PlumbingM",
                Data = _sas.PipesPlumbingConfig,
                ShowNotificationCircle = _sas.PipesPlumbingConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png",
            };
            // Seventh node, second of the pipe nodes.
            TreeNodes.Add(pipesPlumbingTree);

            //PipesSanitary
            var pipesSanitaryOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesSanitary) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesSanitary).Offsets != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesSanitary).Offsets.ShowNotificationCircle)
            };
            // Same PipesInsulations Data and same JoinT telemetry name as the other pipe join
            // tabs. Only the PipesSanitary category decides what this tab flags.
            var pipesSanitaryJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesSanitary) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesSanitary).JoinOpenings != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesSanitary).JoinOpenings.ShowNotificationCircle)
            };
            // The interference circle for sanitary pipes comes from per-insulation lookups. The
            // node below reads PipesSanitaryConfig, so the tab and the node can show different
            // circle states.
            var pipesSanitaryInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesSanitary) != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesSanitary).Interference != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesSanitary).Interference.ShowNotificationCircle)
            };
            // Sanitary tab list, in the shared offsets, join, interference order.
            var pipesSanitaryTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                pipesSanitaryOffsetsTab,
                pipesSanitaryJoinTab,
                pipesSanitaryInterferenceTab
            };
            // Data is PipesSanitaryConfig, and the node's circle comes from that object alone.
            var pipesSanitaryTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionPipesSanitary", "Pipes: Sanitary"), pipesSanitaryTabs, "PipesSanitary")
            {
                TelemetryName = "P_SanitaryM",
                Data = _sas.PipesSanitaryConfig,
                ShowNotificationCircle = _sas.PipesSanitaryConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png",
            };
            // Eighth node, third of the pipe nodes.
            TreeNodes.Add(pipesSanitaryTree);

            //PipesHydronic
            var pipesHydronicOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesHydronic) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesHydronic).Offsets != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesHydronic).Offsets.ShowNotificationCircle)
            };
            // Only ElementCategory.PipesHydronic separates this join tab from the three other pipe
            // join tabs. They share type, Data and telemetry name.
            var pipesHydronicJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesHydronic) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesHydronic).JoinOpenings != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesHydronic).JoinOpenings.ShowNotificationCircle)
            };
            // The interference flag for hydronic pipes follows the same null-guarded chain:
            // missing settings or a missing Interference part count as no circle.
            var pipesHydronicInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesHydronic) != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesHydronic).Interference != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesHydronic).Interference.ShowNotificationCircle)
            };
            // Hydronic tab list, in the same order as every other three-tab node.
            var pipesHydronicTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                pipesHydronicOffsetsTab,
                pipesHydronicJoinTab,
                pipesHydronicInterferenceTab
            };
            // Data is PipesHydronicConfig, and the node's circle is read from it once.
            var pipesHydronicTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionPipesHydronic", "Pipes: Hydronic"), pipesHydronicTabs, "PipesHydronic")
            {
                TelemetryName = "P_HydronicM",
                Data = _sas.PipesHydronicConfig,
                ShowNotificationCircle = _sas.PipesHydronicConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png"
            };
            // Ninth node, fourth of the pipe nodes.
            TreeNodes.Add(pipesHydronicTree);


            //PipesOther
            var pipesOtherOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\PipeOpening.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\PipeOpeningToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesOther) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesOther).Offsets != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesOther).Offsets.ShowNotificationCircle)
            };
            // Uses PipesOther for every lookup, the last category lookup in the method.
            var pipesOtherJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesOther) != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesOther).JoinOpenings != null &&
                                                                                                      x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesOther).JoinOpenings.ShowNotificationCircle)
            };
            // Interference flag for other pipes. As in every pipe block, the lookup runs over the
            // same PipesInsulations list as the other pipe categories.
            var pipesOtherInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.PipesInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.PipesInsulations.Insulations.Any(x => x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesOther) != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesOther).Interference != null &&
                                                                                                       x.GetOffsetJoinInterferenceSettingsVM(ElementCategory.PipesOther).Interference.ShowNotificationCircle)
            };
            // List for the last pipe node, again offsets, join, interference.
            var pipesOtherTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                pipesOtherOffsetsTab,
                pipesOtherJoinTab,
                pipesOtherInterferenceTab
            };
            // Data is PipesOtherConfig, and its flag alone sets the node circle.
            var pipesOtherTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionPipesOther", "Pipes: Other"), pipesOtherTabs, "PipesOther")
            {
                TelemetryName = "P_OtherM",
                Data = _sas.PipesOtherConfig,
                ShowNotificationCircle = _sas.PipesOtherConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Pipes.png"
            };
            // Tenth node and last pipe node. From here on the tabs read settings without a
            // category argument.
            TreeNodes.Add(pipesOtherTree);

            //CableTrays
            var cableTrayOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\CableTrayOffset.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\CableTrayOffsetToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.CableTraysInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.CableTraysInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null &&
                                                                                                           x.OffsetJoinInterferenceSettings.Offsets != null &&
                                                                                                           x.OffsetJoinInterferenceSettings.Offsets.ShowNotificationCircle)
            };
            // Cable trays, conduits and beams read OffsetJoinInterferenceSettings directly instead
            // of looking it up by category. Each insulation in these lists therefore holds one
            // settings object for its openings. An insulation with null settings, or with a null
            // Offsets, JoinOpenings or Interference part, does not count toward the circle.
            var cableTrayJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.CableTraysInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.CableTraysInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null &&
                                                                                                           x.OffsetJoinInterferenceSettings.JoinOpenings != null &&
                                                                                                           x.OffsetJoinInterferenceSettings.JoinOpenings.ShowNotificationCircle)
            };
            // Example: a cable tray insulation whose OffsetJoinInterferenceSettings is present but
            // whose Interference is null fails the second check. It neither lights this tab nor
            // throws, and another insulation with a true Interference flag still makes Any return
            // true.
            var cableTrayInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.CableTraysInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.CableTraysInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null &&
                                                                                                            x.OffsetJoinInterferenceSettings.Interference != null &&
                                                                                                            x.OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle)
            };
            // Cable tray tab list, in the same order as the others.
            var cableTrayTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                cableTrayOffsetsTab,
                cableTrayJoinTab,
                cableTrayInterferenceTab
            };
            // Data is CableTraysConfig, while the tabs hold CableTraysInsulations. The node circle
            // comes from the config alone.
            var cableTraysTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionCableTrays", "Cable Trays"), cableTrayTabs, "CableTrays")
            {
                TelemetryName = "CableTraysM",
                Data = _sas.CableTraysConfig,
                ShowNotificationCircle = _sas.CableTraysConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\CableTrays.png"
            };
            // Eleventh node.
            TreeNodes.Add(cableTraysTree);

            //Conduits
            var conduitsOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\ConduitOpening.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\ConduitOpeningToolTip.png")
            {
                TelemetryName = "OffsetsT",
                Data = _sas.InsulationSettings.ConduitsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.ConduitsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null &&
                                                                                                          x.OffsetJoinInterferenceSettings.Offsets != null &&
                                                                                                          x.OffsetJoinInterferenceSettings.Offsets.ShowNotificationCircle)
            };
            // Reads each conduit insulation's OffsetJoinInterferenceSettings directly, with no
            // category argument, as the cable tray tabs do.
            var conduitsJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "JoinT",
                Data = _sas.InsulationSettings.ConduitsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.ConduitsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null &&
                                                                                                          x.OffsetJoinInterferenceSettings.JoinOpenings != null &&
                                                                                                          x.OffsetJoinInterferenceSettings.JoinOpenings.ShowNotificationCircle)
            };
            // Interference circle for conduits: true as soon as one conduit insulation has
            // non-null settings with a flagged Interference part.
            var conduitsInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.ConduitsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.ConduitsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null &&
                                                                                                           x.OffsetJoinInterferenceSettings.Interference != null &&
                                                                                                           x.OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle)
            };
            // Conduit tab list, offsets, join, interference.
            var conduitsTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                conduitsOffsetsTab,
                conduitsJoinTab,
                conduitsInterferenceTab
            };
            // Data is ConduitsConfig, and the node circle is read from its flag.
            var conduitsTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionConduits", "Conduits"), conduitsTabs, "Conduits")
            {
                TelemetryName = "ConduitsM",
                Data = _sas.ConduitsConfig,
                ShowNotificationCircle = _sas.ConduitsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Conduits.png"
            };
            // Twelfth node.
            TreeNodes.Add(conduitsTree);

            //Beams
            var beamsOffsetsTab = new OffsetsTab(
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\CableTrayOffset.png",
                CutOpeningMui.GetString("globalCaptionCutOffsets", "Cut Offsets"),
                "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\ToolTips\\CableTrayOffsetToolTip.png")
            {
                TelemetryName = "Offsetst",
                Data = _sas.InsulationSettings.BeamsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.BeamsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null && 
                                                                                                       x.OffsetJoinInterferenceSettings.Offsets != null &&
                                                                                                       x.OffsetJoinInterferenceSettings.Offsets.ShowNotificationCircle)
            };
            // The beam tabs reuse the cable tray offset image and tooltip.
            var beamsJoinTab = new JoinOpeningsTab()
            {
                TelemetryName = "Joint",
                Data = _sas.InsulationSettings.BeamsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.BeamsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null &&
                                                                                                       x.OffsetJoinInterferenceSettings.JoinOpenings != null &&
                                                                                                       x.OffsetJoinInterferenceSettings.JoinOpenings.ShowNotificationCircle)
            };
            // Reads BeamsInsulations through the direct settings property, like the cable tray and
            // conduit tabs, with the same null guards.
            var beamsInterferenceTab = new InterferenceTab()
            {
                TelemetryName = "InterferenceT",
                Data = _sas.InsulationSettings.BeamsInsulations,
                ShowNotificationCircle = _sas.InsulationSettings.BeamsInsulations.Insulations.Any(x => x.OffsetJoinInterferenceSettings != null &&
                                                                                                           x.OffsetJoinInterferenceSettings.Interference != null &&
                                                                                                           x.OffsetJoinInterferenceSettings.Interference.ShowNotificationCircle)
            };
            // The last tab list built. Its tabs are the last ones each SettingsChangeed pass
            // refreshes.
            var beamsTabs = new ObservableCollectionEx<CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider>
            {
                beamsOffsetsTab,
                beamsJoinTab,
                beamsInterferenceTab
            };
            // Data is BeamsConfig, and the node circle comes from its flag. This is the thirteenth
            // and last node.
            var beamsTree = new TreeViewNodeProvider(CutOpeningMui.GetString("globalCaptionBeams", "Beams"), beamsTabs, "Beams")
            {
                TelemetryName = "BeamsM",
                Data = _sas.BeamsConfig,
                ShowNotificationCircle = _sas.BeamsConfig.ShowNotificationCircle,
                ImageResourceName = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Tree\\Beams64x64.png"
            };
            // After the last node is added, SettingsChangeed runs once with null arguments. This
            // gives every tab images that match the current settings before any property change
            // arrives.
            TreeNodes.Add(beamsTree);

            //Update Images
            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Handles every PropertyChanged raised by the ConfigurationVM given to the constructor.
        /// InitTabs also calls it once with a null sender and null args, so it must not read either
        /// argument. It ignores which property changed and asks every tab of every node to refresh
        /// its images. Only images are refreshed; the ShowNotificationCircle values set in InitTabs
        /// are not recomputed here.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            // Both catch blocks are empty, so a failed refresh is neither logged nor rethrown, and
            // the code that raised PropertyChanged continues as if it succeeded. Each pass visits
            // 1 main tab, 2 insulation tabs and 11 nodes × 3 tabs, so 36 reflective calls for
            // every property change.
            try
            {
                // The outer catch takes failures outside a single tab call, for example a node
                // whose TabsProvider is null. Such a failure ends the whole loop, so the tabs of
                // that node and of all later nodes are not refreshed for this change.
                foreach (var node in TreeNodes)
                {
                    // The typed foreach casts each element to ITreeViewTabProvider. An element of
                    // another type throws InvalidCastException, which reaches the outer catch and
                    // stops the refresh.
                    foreach (CytaVia.CommonControls.UI.TreeConfiguration.Classes.Interfaces.ITreeViewTabProvider tab in node.TabsProvider)
                    {
                        // GetMethod runs again for every tab on every change, and no lookup is
                        // cached. It searches the tab's runtime type, so a public RefreshTabImages
                        // inherited from a base tab class also qualifies.
                        try
                        {
                            // RefreshTabImages is looked up by name on each tab's runtime type and
                            // called with SAS as its only argument. A tab type therefore needs
                            // exactly one public method of that name, taking one parameter that
                            // accepts a ConfigurationVM. Without it, GetMethod returns null and
                            // Invoke throws a NullReferenceException. Overloads give an
                            // AmbiguousMatchException, and a different parameter list gives an
                            // argument exception. An exception thrown inside the method arrives
                            // wrapped in a TargetInvocationException. All of these end in the
                            // empty catch below: that tab keeps its old images and the loop moves
                            // on to the next tab.
                            tab.GetType().GetMethod("RefreshTabImages").Invoke(tab, new object[] { SAS });
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Publishes the live object from CollectCurrentConfiguration, not a snapshot. Save
        /// handlers receive the instance this window keeps editing, so edits made after publishing
        /// are visible to them. With no subscriber, the publish does nothing.
        /// </summary>
        public override void SaveConfig()
        {
            // Prism's GetEvent returns the aggregator's single instance of the event type and
            // creates it on first request. Subscribers must have subscribed to exactly
            // RepositorySaveEvent<ConfigurationVM>; the same event closed over another type is a
            // different event and does not receive this payload.
            _eventAggregator.GetEvent<RepositorySaveEvent<ConfigurationVM>>().Publish(CollectCurrentConfiguration());
        }

        /// <summary>
        /// Carries the same object as SaveConfig; only the event type tells the subscriber which
        /// action was requested.
        /// </summary>
        public override void SaveAsConfig()
        {
            // The qualified name refers to the namespace already imported by the using directive.
            // Save-as is a separate event type, so save subscribers do not receive it, and the
            // reverse holds as well.
            _eventAggregator.GetEvent<CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.Events.RepositorySaveAsEvent<ConfigurationVM>>()
                .Publish(CollectCurrentConfiguration());
        }

        /// <summary>
        /// The rename event carries the whole configuration, not a name, and it is the same
        /// instance that save and save-as send.
        /// </summary>
        public override void RenameConfig()
        {
            // A third distinct event type with the same payload. A subscriber that needs the new
            // name has to read it from the published configuration itself.
            _eventAggregator.GetEvent<CytaVia.CommonControls.UI.RepositoriesUI.RepositoryManager.Events.RepositoryRenameEvent<ConfigurationVM>>().
                Publish(CollectCurrentConfiguration());
        }

        //Used to collect all the settings from tabs
        public ConfigurationVM CollectCurrentConfiguration()
        {
            // Returns the field itself, the same reference as SAS. Nothing is gathered from the
            // tabs, because each tab was given a part of this object as its Data.
            return _sas;
        }

        #endregion

    }
}
