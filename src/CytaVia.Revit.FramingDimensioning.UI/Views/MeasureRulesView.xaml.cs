/*
 * Code-behind for a WPF user control; construction just loads its XAML.
 */
using System.Windows.Controls;

namespace CytaVia.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            InitializeComponent();
        }
    }
}
