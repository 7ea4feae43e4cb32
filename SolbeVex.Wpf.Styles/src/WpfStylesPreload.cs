namespace SolbeVex.Wpf.Styles;

public class WpfStylesPreload
{
}
