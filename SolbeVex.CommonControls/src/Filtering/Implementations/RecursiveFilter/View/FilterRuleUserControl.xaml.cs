using System.Windows.Controls;


namespace SolbeVex.CommonControls.Filtering.Implementations.RecursiveFilter.View;
public partial class FilterRuleUserControl : UserControl
{

    public FilterRuleUserControl()
    {
        // cbSearchBy, cbFilterCriterias and tbSearch stay null until this runs.
        InitializeComponent();
    }
}
