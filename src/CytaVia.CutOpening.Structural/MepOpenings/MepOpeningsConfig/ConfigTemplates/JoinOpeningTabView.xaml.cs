/*
 * Code-behind for a WPF user control on the opening-join settings tab; its constructor just loads
 * the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for JoinOpeningTabView.xaml
    /// </summary>
    public partial class JoinOpeningTabView : UserControl
    {
        #region CONSTRUCTOR

        public JoinOpeningTabView()
        {
            // Builds the control's elements from XAML; later constructor code must come after
            // this.
            InitializeComponent();
        }

        #endregion CONSTRUCTOR
    }
}
