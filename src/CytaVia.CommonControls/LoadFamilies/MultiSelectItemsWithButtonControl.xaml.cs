using System.Windows;
using System.Windows.Controls;

namespace CytaVia.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithButtonControl.xaml
    /// </summary>
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // InitializeComponent loads the XAML and creates dgPersonalLibrary; that field is null
            // before this call.
            InitializeComponent();
        }
    }
}
