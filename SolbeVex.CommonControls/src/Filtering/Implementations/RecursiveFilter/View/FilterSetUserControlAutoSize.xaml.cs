using System.Windows.Controls;


namespace SolbeVex.CommonControls.Filtering.Implementations.RecursiveFilter.View;
public partial class FilterSetUserControlAutoSize : UserControl
{

    public FilterSetUserControlAutoSize()
    {
        // Must run first; it builds the Grid declared in XAML.
        InitializeComponent();
    }
}
