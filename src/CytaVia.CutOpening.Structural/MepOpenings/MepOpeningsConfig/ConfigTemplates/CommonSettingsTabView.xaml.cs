/*
 * Code-behind for a WPF user control on the common settings tab, whose constructor just loads the
 * matching XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for CommonSettingsTabView.xaml
    /// </summary>
    public partial class CommonSettingsTabView : UserControl
    {
        #region CONSTRUCTOR

        public CommonSettingsTabView()
        {
            // Builds the visual tree from the XAML; named elements stay null until this runs.
            InitializeComponent();
        }

        #endregion CONSTRUCTOR
    }
}
