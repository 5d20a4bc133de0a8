/*
 * Defines the Main Settings tab of the tree-view configuration window. It sets a fixed tag, a
 * caption looked up by resource key and one side image.
 */
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;
using CytaVia.CutOpening.Mui;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class MainSettingsTab : TreeViewTabProviderBase
    {
        public MainSettingsTab()
        {
            TAG = "MainSettingsTab";
            DisplayName = CutOpeningMui.GetString("globalCaptionMainSettings", "Main Settings");
            // Only the side image is assigned here, and TabOutterToolTipImage keeps whatever value
            // the base class gives it.
            TabOutterImage = "pack://application:,,,/CytaVia.CutOpening.Structural;component\\MepOpenings\\MepOpeningsConfig\\Resources\\Images\\Side\\CutOpening284x160.png";
        }
        
        public void RefreshTabImages(ConfigurationVM settings)
        {
        }
    }
}
