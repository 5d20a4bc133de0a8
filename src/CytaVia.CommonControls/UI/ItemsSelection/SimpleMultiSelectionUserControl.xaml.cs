/*
 * WPF user control code-behind whose constructor builds its markup-defined content.
 */
using System.Windows.Controls;

namespace CytaVia.CommonControls.UI.ItemsSelection;

/// <summary>
///     Interaction logic for SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Named elements from the XAML stay null until this call returns.
        InitializeComponent();
    }
}
