using System.Windows.Forms;
using SolbeVex.SmartBrowser.Mui;
using Xunit;

namespace SolbeVex.Tests;

public class SmartBrowserMuiTests
{
    [Fact]
    public void GetStringReadsThePartsTableAndFormatsTheCallersString()
    {
        MuiTable.Write(typeof(SmartBrowserMui).Assembly, "fr", "labelSave=Enregistrer");
        MuiTable.Write(typeof(SmartBrowserMuiTests).Assembly, "fr", "labelCount={0} éléments sur {1}");

        Assert.Equal("Enregistrer", SmartBrowserMui.GetString("labelSave", "Save"));
        Assert.Equal("Cancel", SmartBrowserMui.GetString("labelCancel", "Cancel"));
        Assert.Equal("3 éléments sur 5", SmartBrowserMui.GetString("labelCount", new object[] { 3, 5 }));
    }

    [Fact]
    public void SetControlsTextSetsNestedControlsThatHaveAnEntry()
    {
        MuiTable.Write(typeof(SmartBrowserMuiTests).Assembly, "fr", "buttonOk=Valider");
        var button = new Button { Name = "buttonOk", Text = "OK" };
        var label = new Label { Name = "labelHint", Text = "Hint" };
        var panel = new Panel { Name = "panel" };
        panel.Controls.AddRange(new Control[] { button, label });
        var form = new SettingsForm();
        form.Controls.Add(panel);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Valider", button.Text);
        Assert.Equal("Hint", label.Text);
    }

    private class SettingsForm : Form
    {
    }
}
