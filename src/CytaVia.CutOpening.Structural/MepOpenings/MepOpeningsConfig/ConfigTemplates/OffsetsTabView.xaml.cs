/*
 * Code-behind for a WPF user control on the offsets settings tab; its constructor loads the XAML
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigTemplates
{
    /// <summary>
    /// Interaction logic for OffsetsTabView.xaml
    /// </summary>
    public partial class OffsetsTabView : UserControl
    {
        #region Constructor

        public OffsetsTabView()
        {
            // Loads the XAML markup, creating the elements that bindings and named fields use.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
