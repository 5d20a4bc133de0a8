/*
 * Code-behind for a user control; the constructor loads its XAML markup and adds no behavior of
 * its own.
 */
namespace CytaVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : System.Windows.Controls.UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
