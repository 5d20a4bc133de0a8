/*
 * Code-behind for a WPF user control on the insulation settings tab; constructing it loads its
 * XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for InsulationSettingTabView.xaml
    /// </summary>
    public partial class InsulationSettingTabView : UserControl
    {
        #region CONSTRUCTOR

        public InsulationSettingTabView()
        {
            // Creates the elements declared in XAML; bindings and named fields depend on it.
            InitializeComponent();
        }

        #endregion CONSTRUCTOR
    }
}
