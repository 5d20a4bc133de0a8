/*
 * WPF user control whose constructor builds its XAML-defined content.
 */
using System.Windows.Controls;
namespace CytaVia.CommonControls.UI.ItemsSelection;
/// <summary>
/// ListViewItemSelectionView.xaml 的交互逻辑
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Named XAML elements stay null until this call has run.
        InitializeComponent();
    }
}
