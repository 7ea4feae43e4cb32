using Autodesk.Revit.DB;
using SolbeVex.BimCore.Services.ElementProviders;
using Xunit;

namespace SolbeVex.Tests;

public class BimCoreServicesElementProvidersTests
{
    [Fact]
    public void ProvideGivesTheDocumentsElementsOfTheClassOnly()
    {
        var document = new Document();
        new Element(document);
        var symbol = new FamilySymbol(document);
        new FamilySymbol(new Document());

        Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(document));
    }
}
