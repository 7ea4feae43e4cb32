/*
 * Builds the navigation tree control from its XAML markup and has no logic of its own in code.
 */
using System.Windows;
using System.Windows.Media.Animation;
using SolbeVex.BimTreeCore.Models;
using System.Diagnostics.CodeAnalysis;
using SolbeVex.Microsoft.Xaml.Behaviors;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using SolbeVex.BimTreeCore.ViewModels;

namespace SolbeVex.BimTreeCore.UI.Model
{
	/// <summary>
	/// Interaction logic for NavigationTreeView.xaml
	/// </summary>
	public partial class NavigationTreeView
	{
		public NavigationTreeView()
		{
			InitializeComponent();
		}
	}
}
