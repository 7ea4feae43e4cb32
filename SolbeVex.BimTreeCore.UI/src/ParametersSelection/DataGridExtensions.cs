using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolbeVex.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects the next row after the selected one, wrapping round, whose item text starts with
        /// the letter or digit pressed, and scrolls it into view; any other key changes nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            var start = key >= Key.A && key <= Key.Z ? (char)('A' + (key - Key.A))
                : key >= Key.D0 && key <= Key.D9 ? (char)('0' + (key - Key.D0))
                : key >= Key.NumPad0 && key <= Key.NumPad9 ? (char)('0' + (key - Key.NumPad0))
                : default(char?);
            if (start == null)
            {
                return;
            }
            var count = dataGrid.Items.Count;
            for (var step = 1; step <= count; step++)
            {
                var item = dataGrid.Items[(dataGrid.SelectedIndex + step) % count];
                if (item?.ToString().StartsWith(start.ToString(), StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
