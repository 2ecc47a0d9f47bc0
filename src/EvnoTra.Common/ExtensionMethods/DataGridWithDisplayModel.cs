/*
 * Adds type-ahead to a DataGrid. A letter or digit key becomes a one-character prefix, and the
 * next row whose ToString starts with that prefix, ignoring case, is selected and scrolled into
 * view.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvnoTra.Common.ExtensionMethods
{
    public static class DataGridWithDisplayModel
    {
        /// <summary>
        /// Selects and scrolls to the next row whose display text starts with the pressed letter or digit.
        /// </summary>
        public static void SelectRowByKeyPress(DataGrid dataGrid, Key key)
        {
            string pressed;
            // Key.D7 and Key.NumPad7 both give "7". Any other key returns without changing the
            // selection.
            if (key >= Key.A && key <= Key.Z)
                pressed = key.ToString();
            else if (key >= Key.D0 && key <= Key.D9)
                pressed = (key - Key.D0).ToString();
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                pressed = (key - Key.NumPad0).ToString();
            else
                return;

            var items = dataGrid.Items;
            // Offsets 1..Count wrap by modulo, so the search starts after the selected row and
            // ends on it. With no selection, SelectedIndex is -1 and the first index tried is 0.
            // An empty grid skips the loop.
            for (int i = 1; i <= items.Count; i++)
            {
                var item = items[(dataGrid.SelectedIndex + i) % items.Count];
                if (item != null && item.ToString().StartsWith(pressed, StringComparison.OrdinalIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
