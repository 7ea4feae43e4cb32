/*
 * WPF control whose constructor only loads its XAML-declared layout.
 */
using System.Windows.Controls;

namespace SolbeVex.CncWood.ExporterConfiguration.CutsNaming;

public partial class CutsNamingView : UserControl
{
    public CutsNamingView()
    {
        InitializeComponent();
    }
}
