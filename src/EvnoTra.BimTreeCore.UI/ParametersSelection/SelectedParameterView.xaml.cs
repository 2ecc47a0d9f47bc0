/*
 * Code-behind for the parameter view's two data grids, which sends key presses in either grid to a
 * shared row-selection helper.
 */
using EvnoTra.Common.ExtensionMethods;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvnoTra.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();


        }
        [SuppressMessage("ReSharper", "SuspiciousTypeConversion.Global")]
        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a DataGrid sender is handled; the grid and the pressed key go to
                // SelectRowByKeyPress during the preview phase, before the grid's own key
                // handling.
                if (sender is DataGrid dataGrid)
                    DataGridWithDisplayModel.SelectRowByKeyPress(dataGrid, e.Key);
            }
            catch (Exception)
            {
                // ignore
            }
        }

        [SuppressMessage("ReSharper", "SuspiciousTypeConversion.Global")]
        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Same forwarding as the available-parameters grid; any exception from the helper is
            // swallowed, so it never escapes the event handler.
            try
            {
                if (sender is DataGrid dataGrid)
                    DataGridWithDisplayModel.SelectRowByKeyPress(dataGrid, e.Key);
            }
            catch (Exception)
            {
                // ignore
            }
        }
    }
}
