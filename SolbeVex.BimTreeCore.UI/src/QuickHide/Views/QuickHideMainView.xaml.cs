using System.ComponentModel;
using SolbeVex.BimTreeCore.UI.Grouping;
using SolbeVex.BimTreeCore.ViewModels.BIM;
using SolbeVex.Wpf.Extensions.Base;
using Autodesk.Revit.UI;
using System.Windows;
using System.Windows.Controls;
using SolbeVex.Wpf.Preload;
using Autodesk.Revit.DB;

namespace SolbeVex.BimTreeCore.UI.QuickHide.Views;

/// <summary>
/// Interaction logic for QuickHideMainView.xaml
/// A page suitable for navigation through Frame Control that can be dock able by Revit Api
/// </summary>
public partial class QuickHideMainView : Page, IDockablePaneProvider
{
    public QuickHideMainView()
    {
        // Runs before InitializeComponent so that whatever it loads is already available when the
        // XAML is parsed.
        Preloader.Load();
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    public void SetModel(QuickHideRepresenterModel bimModel)
    {
        DataContext = bimModel;
        // Without a parent view the model is started here at once; otherwise startup waits for the
        // Loaded handler.
        if (bimModel.ParentView == null)
        {
            bimModel.ViewLoaded();
        }
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        // If the page loads before SetModel, DataContext is still null, so nothing starts here; a
        // model without a parent view was already started by SetModel.
        var model = (QuickHideRepresenterModel)DataContext;
        if (model?.ParentView != null)
        {
            model.ViewLoaded();
        }

        // The handler removes itself, so later Loaded events never start the model again.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var viewModel = (ViewModelBaseWithUIValidation)DataContext;
        if (!viewModel.CanClose())
        {
            e.Cancel = true;
            return;
        }

        viewModel.Close -= CloseView;
        viewModel.CloseView();
    }

    private void CloseView(bool result)
    {
        ((QuickHideRepresenterModel)DataContext).Close -= CloseView;
    }

    public void SetupDockablePane(DockablePaneProviderData data)
    {
        data.FrameworkElement = this;
        data.FrameworkElement.Height = 500;
        data.FrameworkElement.Width = 500;
        data.InitialState.DockPosition = DockPosition.Floating;
        // These are corners, not a size: 100,100 to 700,520 gives a 600 x 420 floating window.
        var rectangle = new Rectangle(100, 100, 700, 520);
        data.InitialState.SetFloatingRectangle(rectangle);
        // The pane stays hidden until it is shown explicitly.
        data.VisibleByDefault = false;
    }
}
