/*
 * Defines the Offsets tab, whose caption, side image and tooltip image are supplied by the caller.
 */
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class OffsetsTab : TreeViewTabProviderBase
    {
        public OffsetsTab(string tabOutterImage, string displayName, string tabOuterToolTipImage)
        {
            // Unlike the caption and images, the tag does not depend on the constructor arguments.
            TAG = "OffsetsTab";
            DisplayName = displayName;
            TabOutterImage = tabOutterImage;
            TabOutterToolTipImage = tabOuterToolTipImage;
        }
        
        public void RefreshTabImages(ConfigurationVM settings)
        {
        }
    }
}
