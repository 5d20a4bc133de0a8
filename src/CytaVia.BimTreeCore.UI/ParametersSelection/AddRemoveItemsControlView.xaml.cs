/*
 * Code-behind for a user control whose constructor only builds the visual tree declared in its
 * XAML.
 */
namespace CytaVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : System.Windows.Controls.UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
