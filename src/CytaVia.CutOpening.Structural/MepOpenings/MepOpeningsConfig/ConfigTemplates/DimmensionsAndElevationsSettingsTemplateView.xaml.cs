/*
 * Code-behind for a WPF user control covering dimension and elevation settings, built entirely
 * from its XAML markup at construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for DimmensionsAndElevationsSettingsTemplateView.xaml
    /// </summary>
    public partial class DimmensionsAndElevationsSettingsTemplateView : UserControl
    {
        public DimmensionsAndElevationsSettingsTemplateView()
        {
            // Loads the XAML layout; any constructor code must follow this call.
            InitializeComponent();
        }
    }
}
