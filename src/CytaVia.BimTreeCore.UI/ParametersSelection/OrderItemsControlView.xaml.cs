/*
 * Code-behind for a user control that adds no logic beyond loading its XAML-defined layout.
 */
namespace CytaVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : System.Windows.Controls.UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
