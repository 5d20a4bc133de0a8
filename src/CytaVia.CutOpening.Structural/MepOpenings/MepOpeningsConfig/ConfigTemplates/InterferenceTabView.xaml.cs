/*
 * Code-behind for a WPF user control on the interference settings tab, whose constructor loads its
 * XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for InterferenceTabView.xaml
    /// </summary>
    public partial class InterferenceTabView : UserControl
    {
        #region CONSTRUCTOR

        public InterferenceTabView()
        {
            // Loads the XAML markup; named elements are unavailable before this call.
            InitializeComponent();
        }

        #endregion CONSTRUCTOR
    }
}
