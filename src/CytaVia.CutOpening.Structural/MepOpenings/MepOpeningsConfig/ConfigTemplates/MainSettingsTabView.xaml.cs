/*
 * Code-behind for a WPF user control on the main settings tab, with its layout loaded from XAML at
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for MainSettingsTabView.xaml
    /// </summary>
    public partial class MainSettingsTabView : UserControl
    {
        #region CONSTRUCTOR

        public MainSettingsTabView()
        {
            // Instantiates the XAML-declared elements; named fields remain null until it runs.
            InitializeComponent();
        }

        #endregion CONSTRUCTOR
    }
}
