/*
 * WPF control code-behind, where construction only builds the visual tree declared in its XAML.
 */
using System.Windows.Controls;

namespace SolbeVex.CncWood.ExporterConfiguration.DetailsExport;

public partial class DetailExportSettingsView : UserControl
{
    public DetailExportSettingsView()
    {
        InitializeComponent();
    }
}
