using System.Windows.Controls;

namespace CytaVia.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Логика взаимодействия для FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // InitializeComponent loads the XAML layout, which is just an empty Grid.
            InitializeComponent();
        }
    }
}
