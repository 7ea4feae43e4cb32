using SolbeVex.SplitExtentions.HelperClasses;
using Xunit;

namespace SolbeVex.Tests;

public class SplitExtentionsTests
{
    [Fact]
    public void DescriptionIsTranslatedBetweenPrefixAndPostfix()
    {
        MuiTable.Write(typeof(LocalizedAttributeSplitExtensions).Assembly, "de", "labelLength=Länge");

        Assert.Equal("(Länge) mm", new LocalizedAttributeSplitExtensions("labelLength", "Length", "(", ") mm").Description);
        Assert.Equal("(Width) mm", new LocalizedAttributeSplitExtensions("labelWidth", "Width", "(", ") mm").Description);
    }
}
