using System.Linq;
using Autodesk.Revit.DB;
using SolbeVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using SolbeVex.Revit.FramingDimensioning.BusinessLogic.Enums;
using SolbeVex.Revit.FramingDimensioning.BusinessLogic.Measure;
using Xunit;

namespace SolbeVex.Tests;

public class RevitFramingDimensioningTests
{
    [Fact]
    public void ParallelLinesInEitherSenseFallIntoOneGroup()
    {
        var lines = new[]
        {
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 1, 0)),
            Line.CreateBound(new XYZ(9, 5, 2), new XYZ(7, 3, 2)),
        };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count());

        Assert.Equal(new[] { 2, 1 }, groups);
    }

    [Fact]
    public void MoveToShiftsTheMeasureLineParallelThroughThePoint()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)) };

        measurement.MoveTo(new XYZ(3, 2, 1));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 2, 1)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(10, 2, 1)));
    }

    [Fact]
    public void OnlyTheSlopedCategoryIsSlopedFraming()
    {
        var measurement = new MeasurementBase();
        Assert.False(measurement.IsSlopedStrFraming());

        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }
}
