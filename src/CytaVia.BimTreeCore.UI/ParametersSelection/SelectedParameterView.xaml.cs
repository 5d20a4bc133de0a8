/*
 * Code-behind for a user control whose two preview key-down handlers forward the pressed key to a
 * DataGrid row-selection extension and discard any exception it raises.
 */
using CytaVia.Common.ExtensionMethods;

namespace CytaVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : System.Windows.Controls.UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                // Skips the call when the event came from something other than a DataGrid.
                if (sender is System.Windows.Controls.DataGrid availableParametersDatagrid)
                    availableParametersDatagrid.SelectRowByKeyPress(e.Key);
            }
            catch (System.Exception)
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                // Same handling as the first grid, applied to whichever DataGrid raised the event.
                if (sender is System.Windows.Controls.DataGrid selectedParametersDatagrid)
                    selectedParametersDatagrid.SelectRowByKeyPress(e.Key);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
