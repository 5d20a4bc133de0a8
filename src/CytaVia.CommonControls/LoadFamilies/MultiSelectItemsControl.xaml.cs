using System.Windows.Controls;

namespace CytaVia.CommonControls.LoadFamilies
{
	public partial class MultiSelectItemsControl : UserControl
	{
		public MultiSelectItemsControl()
		{
			InitializeComponent();
		}
	}
}
