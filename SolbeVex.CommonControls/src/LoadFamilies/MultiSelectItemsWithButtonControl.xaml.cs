using System.Windows.Controls;

namespace SolbeVex.CommonControls.LoadFamilies;
public partial class MultiSelectItemsWithButtonControl : UserControl
{
    public MultiSelectItemsWithButtonControl()
    {
        // Named elements such as dgPersonalLibrary stay null until this runs.
        InitializeComponent();
    }
}
