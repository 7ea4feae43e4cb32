// Stand-in for Revit's UI API (Autodesk.Revit.UI): a dockable pane, whose provider fills in the
// pane's data when Revit registers it. Revit is the host and is not rebuilt here.
using System.Windows;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI;

public interface IDockablePaneProvider
{
    void SetupDockablePane(DockablePaneProviderData data);
}

public class DockablePaneProviderData
{
    public FrameworkElement FrameworkElement { get; set; }
    public DockablePaneState InitialState { get; set; } = new DockablePaneState();
    public bool VisibleByDefault { get; set; }
}

public class DockablePaneState
{
    public DockPosition DockPosition { get; set; }
    public Rectangle FloatingRectangle { get; private set; }

    public void SetFloatingRectangle(Rectangle rectangle) => FloatingRectangle = rectangle;
}

public enum DockPosition
{
    Floating
}
