namespace SolbeVex.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView
{
    public OrderItemsControlHorizontalView()
    {
        // Only builds the XAML content; no Preloader.Load call comes first.
        InitializeComponent();
    }
}
