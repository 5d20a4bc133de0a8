/*
 * Defines a configuration-window tab whose caption, side image and tooltip image all come from the
 * caller. Only TAG is fixed in the class.
 */
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM.SubConfigVMs;
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class InsulationSettingTab : TreeViewTabProviderBase
    {
        public InsulationSettingTab(string tabOutterImage, string displayName, string tabOuterToolTipImage)
        {
            // TAG is a literal, so every instance carries the same tag and differs only in the
            // three values passed in.
            this.TAG = "InsulationSettingTab";
            DisplayName = displayName;
            TabOutterImage = tabOutterImage;
            TabOutterToolTipImage = tabOuterToolTipImage;
        }
        
        public void RefreshTabImages(ConfigurationVM settings)
        {
        }
    }
}
