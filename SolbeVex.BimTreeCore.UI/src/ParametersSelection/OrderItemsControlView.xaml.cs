namespace SolbeVex.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView
{
    public OrderItemsControlView()
    {
        // Only builds the XAML content; no Preloader.Load call comes first.
        InitializeComponent();
    }
}
