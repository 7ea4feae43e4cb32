using System.Windows.Controls;


namespace SolbeVex.CommonControls.Filtering.Implementations.RecursiveFilter.View;
public partial class FilterSetUserControlFixedSize : UserControl
{

    public FilterSetUserControlFixedSize()
    {
        // Must run first; it builds the Grid declared in XAML.
        InitializeComponent();
    }
}
