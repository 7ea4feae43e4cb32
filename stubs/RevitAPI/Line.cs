// Stand-in for Revit's API (Autodesk.Revit.DB): a bounded straight line.
namespace Autodesk.Revit.DB;

public class Line : Curve
{
    private Line(XYZ start, XYZ end) : base(start, end)
    {
    }

    public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

    public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
}
