/*
 * Defines the Interference Check tab of the tree-view configuration window. Unlike the tabs built
 * from arguments, it fixes its own caption, side image and tooltip image.
 */
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;
using CytaVia.CutOpening.Mui;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class InterferenceTab : TreeViewTabProviderBase
    {
        public InterferenceTab()
        {
            this.TAG = "InterferenceTab";
            // Passes a resource key together with the English caption "Interference Check".
            DisplayName = CutOpeningMui.GetString("globalCaptionInterferenceCheck", "Interference Check");
            // WPF pack URIs resolve into the CytaVia.CutOpening.Structural assembly, so both
            // images must be built as resources at these exact paths.
            TabOutterImage = "pack://application:,,,/CytaVia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/Resources/Images/Side/InterferenceCheck.png";
            TabOutterToolTipImage = "pack://application:,,,/CytaVia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/Resources/Images/ToolTips/InterferenceCheckToolTip.png";
        }
        
        public void RefreshTabImages(ConfigurationVM settings)
        {
        }
    }
}
