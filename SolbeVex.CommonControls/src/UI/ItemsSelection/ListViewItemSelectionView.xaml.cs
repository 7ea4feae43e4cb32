/*
 * Code-behind for a WPF user control that adds no behaviour beyond its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace SolbeVex.CommonControls.UI.ItemsSelection;


/// <summary>
/// Interaction logic for ListViewItemSelectionView.xaml
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Builds the control's visual tree from its XAML, so it must run first.
        InitializeComponent();
    }
}
