/*
 * Defines the Join Openings tab of the tree-view configuration window. Its caption comes from a
 * resource key with an English fallback text, and both image URIs are fixed pack URIs into this
 * assembly.
 */
using CytaVia.CommonControls.UI.TreeConfiguration.Classes;
using CytaVia.CutOpening.Mui;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig
{
    public class JoinOpeningsTab : TreeViewTabProviderBase
    {
        public JoinOpeningsTab()
        {
            this.TAG = "JoinOpeningsTab";
            DisplayName = CutOpeningMui.GetString("globalCaptionJoinOpenings", "Join Openings");
            // The side image and the tooltip image are both the JoinAndOffset pictures, not images
            // named after this tab.
            TabOutterImage = "pack://application:,,,/CytaVia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/Resources/Images/Side/JoinAndOffset.png";
            TabOutterToolTipImage = "pack://application:,,,/CytaVia.CutOpening.Structural;component/MepOpenings/MepOpeningsConfig/Resources/Images/ToolTips/JoinAndOffsetToolTip.png";
        }
        
        public void RefreshTabImages(ConfigurationVM settings)
        {
        }
    }
}
