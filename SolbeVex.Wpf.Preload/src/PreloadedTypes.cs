namespace SolbeVex.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace SolbeVex.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace SolbeVex.Wpf.Common
{
    public class Preload
    {
    }
}

namespace SolbeVex.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace SolbeVex.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
