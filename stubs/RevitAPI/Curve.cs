// Stand-in for Revit's API (Autodesk.Revit.DB): a bounded curve with its two end points.
namespace Autodesk.Revit.DB;

public abstract class Curve
{
    private readonly XYZ[] _endPoints;

    protected Curve(XYZ start, XYZ end)
    {
        _endPoints = new[] { start, end };
    }

    public XYZ GetEndPoint(int index) => _endPoints[index];
}
