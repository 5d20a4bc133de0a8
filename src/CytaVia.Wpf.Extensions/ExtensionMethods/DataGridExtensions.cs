using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace CytaVia.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects and scrolls to the next row, after the selected one and round again, whose text
        /// starts with the typed letter or digit. Other keys change nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            var typed = key >= Key.A && key <= Key.Z ? key.ToString()
                : key >= Key.D0 && key <= Key.D9 ? (key - Key.D0).ToString()
                : key >= Key.NumPad0 && key <= Key.NumPad9 ? (key - Key.NumPad0).ToString()
                : null;
            if (typed == null)
                return;
            var items = dataGrid.Items.Cast<object>().ToList();
            var row = Enumerable.Range(dataGrid.SelectedIndex + 1, items.Count)
                .Select(index => items[index % items.Count])
                .FirstOrDefault(item => item?.ToString().StartsWith(typed, StringComparison.OrdinalIgnoreCase) == true);
            if (row == null)
                return;
            dataGrid.SelectedItem = row;
            dataGrid.ScrollIntoView(row);
        }
    }
}
