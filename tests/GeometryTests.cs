using Autodesk.Revit.DB;
using SolbeVex.Geometry;
using Xunit;

namespace SolbeVex.Tests;

public class GeometryTests
{
    [Fact]
    public void LinesAreEqualOnlyWithTheirEndPointsInOrder()
    {
        var comparer = new LineComparer();
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 2, 0));
        var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 2, 0));

        Assert.True(comparer.Equals(line, same));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
        Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(4, 2, 0), new XYZ(0, 0, 0))));
    }
}
