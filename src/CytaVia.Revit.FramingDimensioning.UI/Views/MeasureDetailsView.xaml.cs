/*
 * WPF user control with no code of its own beyond construction.
 */
using System.Windows.Controls;

namespace CytaVia.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
