/*
 * User control with two preview key-down handlers for data grids, each of which moves the grid's
 * row selection according to the pressed key through the SelectRowByKeyPress extension.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Autodesk.Revit.DB;
using SolbeVex.Common.ExtensionMethods;


namespace SolbeVex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }


        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from the key-based selection is swallowed, so the key press is ignored
            // and no error leaves the handler.
            try
            {
                if (sender is DataGrid dg)
                {
                    dg.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception ){}
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Works the same way as the available-parameters handler.
            try
            {
                if (sender is DataGrid dg)
                {
                    dg.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception){}
        }
    }
}
