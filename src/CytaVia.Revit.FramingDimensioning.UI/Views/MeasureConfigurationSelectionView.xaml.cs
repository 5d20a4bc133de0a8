/*
 * WPF code-behind for a user control whose constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace CytaVia.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            InitializeComponent();
        }
    }
}
