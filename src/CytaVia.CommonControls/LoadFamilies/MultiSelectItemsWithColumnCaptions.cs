using System.Collections.Generic;
using System.ComponentModel;
using CytaVia.Wpf.Extensions.Base;

namespace CytaVia.CommonControls.LoadFamilies
{
	public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
	{
		#region [ Properties ]

		public string SelectColumnCaption { get; set; }

		public string SelectWebColumnCaption { get; set; }

        public string DisplayColumnCaption { get; set; }

		public new event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Notifies only when the whole list is replaced. Adding or removing entries in place
		/// raises nothing.
		/// </summary>
		public List<SelectItemModel<T>> Items
		{
			get => _items;
			set
			{
				_items = value;
				OnPropertyChanged(name: nameof(Items));
			}
		}

		private List<SelectItemModel<T>> _items = new();

		#endregion
	}
}
