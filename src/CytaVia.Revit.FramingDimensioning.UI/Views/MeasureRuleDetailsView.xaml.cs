/*
 * WPF user control whose content comes entirely from its paired XAML file.
 */
using System.Windows.Controls;

namespace CytaVia.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleDetailsView : UserControl
    {
        public MeasureRuleDetailsView()
        {
            InitializeComponent();
        }
    }
}
