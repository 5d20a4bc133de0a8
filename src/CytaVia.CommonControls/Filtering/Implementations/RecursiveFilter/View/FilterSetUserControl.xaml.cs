using System.Windows.Controls;

namespace CytaVia.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Логика взаимодействия для FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // InitializeComponent loads the XAML, which holds only an empty Grid.
            InitializeComponent();
        }
    }
}
