using System.Windows.Controls;

namespace SolbeVex.CommonControls.LoadFamilies;
public partial class MultiSelectItemsControlListView : UserControl
{
    public MultiSelectItemsControlListView()
    {
        // Named elements such as lvProvidedLibraries stay null until this runs.
        InitializeComponent();
    }
}
