/*
 * Sets up a view by calling Preloader.Load before InitializeComponent, the same order the main
 * window uses.
 */
using System.Windows.Controls;
using SolbeVex.Wpf.Preload;
using SolbeVex.BimTreeCore.UI.ParametersSelection;

namespace SolbeVex.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsView.xaml
/// </summary>
public partial class SimpleSelectItemsView
{
    public SimpleSelectItemsView()
    {
        Preloader.Load();
        InitializeComponent();
    }
}
