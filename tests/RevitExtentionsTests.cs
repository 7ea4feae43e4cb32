using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using SolbeVex.Revit.Extentions.Calculate.Heating;
using SolbeVex.Revit.Extentions.Common.Controls;
using Xunit;

namespace SolbeVex.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void RadiatorSymbolInfoTextHoldsIdPowerAndLength()
    {
        var symbol = new FamilySymbol(new Document());

        Assert.Equal("symbolId=1;Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
    }

    [Fact]
    public void GroupFieldsAreTranslatedOnlyOutsideEnglish()
    {
        MuiTable.Write(typeof(ListViewFieldsTranslation).Assembly, "en", "labelOther=Misc");
        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

        MuiTable.Write(typeof(ListViewFieldsTranslation).Assembly, "it", "labelIdentityData=Dati identità", "labelOther=Altro");
        Assert.Equal("Dati identità", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Altro", ListViewFieldsTranslation.TranslateGroupField("Other"));
        Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Phasing", ListViewFieldsTranslation.TranslateGroupField("Phasing"));
    }

    [Fact]
    public void FieldsSortByTheirDefaultIndex()
    {
        var fields = new List<ListViewFieldsOrderListClass>
        {
            new(new ListViewItem("Mark"), 0, 2, true),
            new(new ListViewItem("Comments"), 1, 0, false),
            new(new ListViewItem("Level"), 2, 1, true),
        };

        fields.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "Comments", "Level", "Mark" }, fields.Select(f => f.clone.Text));
    }
}
