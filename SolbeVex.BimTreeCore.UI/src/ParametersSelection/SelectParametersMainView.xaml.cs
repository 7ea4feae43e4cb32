/*
 * Parameter-selection dialog that calls Preloader.Load before building its XAML, calls
 * ViewModelBase.ViewLoaded once on the first load, and cancels a close started by the user when
 * CanClose returns false. The DataContext is not set here, so it must hold a ViewModelBase before
 * the window loads or closes, or the casts fail.
 */
using System.Windows;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using SolbeVex.Wpf.Extensions.Base;
using SolbeVex.Wpf.Preload;

namespace SolbeVex.BimTreeCore.UI.ParametersSelection
{
	/// <summary>
	/// Interaction logic for SelectParametersMainView.xaml
	/// </summary>
	public partial class SelectParametersMainView
	{
		public SelectParametersMainView()
		{
			Preloader.Load();
			Closing += ViewClosing;
			Loaded += MainView_Loaded;
			InitializeComponent();
		}

		void MainView_Loaded(object sender, RoutedEventArgs e)
		{
			((ViewModelBase)this.DataContext).ViewLoaded();
			Loaded -= MainView_Loaded;
		}

		void ViewClosing(object sender, CancelEventArgs e)
		{
			var vm = (ViewModelBase)this.DataContext;
			if (vm.CanClose(null) == false)
			{
				e.Cancel = true;
				return;
			}

			vm.Close -= CloseView;
			vm.CloseView(true);
		}

		public void CloseView(bool result)
		{
			this.DialogResult = result;
			((ViewModelBase)this.DataContext).Close -= CloseView;
			this.Close();
		}
	}
}
