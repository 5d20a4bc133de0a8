using System.Windows.Controls;

namespace CytaVia.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Логика взаимодействия для FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // InitializeComponent loads the XAML layout, which is just an empty Grid.
            InitializeComponent();
        }
    }
}
