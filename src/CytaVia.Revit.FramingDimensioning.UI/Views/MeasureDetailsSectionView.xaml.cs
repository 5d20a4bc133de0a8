/*
 * Code-behind for a user control; the constructor loads the paired XAML and adds no logic.
 */
using System.Windows.Controls;

namespace CytaVia.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            InitializeComponent();
        }
    }
}
