namespace SolbeVex.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for AddRemoveItemsControlView.xaml
/// </summary>
public partial class AddRemoveItemsControlView
{
    public AddRemoveItemsControlView()
    {
        // Only builds the XAML content; no Preloader.Load call comes first.
        InitializeComponent();
    }
}
