using Autodesk.Revit.DB;
using SolbeVex.ElementExtentions.StorageClasses;
using Xunit;

namespace SolbeVex.Tests;

public class ElementExtentionsStorageTests
{
    [Fact]
    public void DeleteRemovesOnlyThePairOfThatInsertedElement()
    {
        var document = new Document();
        var data = new InsertedElementData();
        var kept = data.AddItem(new Element(document), new Element(document));
        var inserted = new Element(document);
        data.AddItem(new Element(document), inserted);

        data.Delete(inserted);

        Assert.Equal(new[] { kept }, data.Items);
    }
}
