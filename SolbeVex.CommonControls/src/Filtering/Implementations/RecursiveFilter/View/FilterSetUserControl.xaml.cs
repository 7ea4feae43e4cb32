using System.Windows.Controls;


namespace SolbeVex.CommonControls.Filtering.Implementations.RecursiveFilter.View;
public partial class FilterSetUserControl : UserControl
{
    public FilterSetUserControl()
    {
        // Must run first; it builds the Grid declared in XAML.
        InitializeComponent();
    }
}
