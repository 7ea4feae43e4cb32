/*
 * Hosts a dialog whose DataContext is a ViewModelBase: Preloader.Load runs before the handlers and
 * XAML are set up, the first load starts the view model, and closing asks CanClose and cancels if
 * it is refused.
 */
using System.ComponentModel;
using System.Windows;
using SolbeVex.Wpf.Preload;
using SolbeVex.Wpf.Extensions.Base;


namespace SolbeVex.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsMainWindow.xaml
/// </summary>
public partial class SimpleSelectItemsMainWindow 
{
    public SimpleSelectItemsMainWindow()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((ViewModelBase)DataContext).ViewLoaded();
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var viewModel = (ViewModelBase)DataContext;
        if (!viewModel.CanClose())
        {
            e.Cancel = true;
            return;
        }

        // Detaching first means a Close event raised while the view model closes cannot reach
        // CloseView and call Close again.
        viewModel.Close -= CloseView;
        viewModel.CloseView();
    }

    public void CloseView(bool result)
    {
        DialogResult = result;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
