/*
 * Hosts a BimRepresenterModel as its DataContext, calls the model's ViewLoaded on the first Loaded
 * event, and closes itself with a dialog result when the model raises Close. A close started by
 * the user is cancelled when CanClose returns false.
 */
using System.Windows;
using System.ComponentModel;
using SolbeVex.BimTreeCore.Models;
using SolbeVex.Wpf.Extensions.Base;


namespace SolbeVex.BimTreeCore.UI.Model
{
	/// <summary>
	/// Interaction logic for BimRepresenterMainView.xaml
	/// </summary>
	public partial class BimRepresenterMainView
	{
		public BimRepresenterMainView(BimRepresenterModel bimModel)
		{
			this.DataContext = bimModel;
			Closing += ViewClosing;
			Loaded += MainView_Loaded;
			bimModel.Close += CloseView;
			InitializeComponent();
		}

		void MainView_Loaded(object sender, RoutedEventArgs e)
		{
			((BimRepresenterModel)this.DataContext).ViewLoaded();
			// Removing the handler limits ViewLoaded to the first load.
			Loaded -= MainView_Loaded;
		}

		void ViewClosing(object sender, CancelEventArgs e)
		{
			var vm = (ViewModelBaseWithUIValidation)this.DataContext;
			if (vm.CanClose(null) == false)
			{
				e.Cancel = true;
				return;
			}

			vm.Close -= CloseView;
			vm.CloseView(true);
		}

		private void CloseView(bool result)
		{
			this.DialogResult = result;
			((BimRepresenterModel)this.DataContext).Close -= CloseView;
			this.Close();
		}
	}
}
