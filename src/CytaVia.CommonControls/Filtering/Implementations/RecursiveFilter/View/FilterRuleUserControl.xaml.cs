using System.Windows.Controls;

namespace CytaVia.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Логика взаимодействия для FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // Builds three equal-width columns holding cbSearchBy, cbFilterCriterias and tbSearch.
            InitializeComponent();
        }
    }
}
