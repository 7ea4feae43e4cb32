// Stand-in for Revit's API (Autodesk.Revit.DB): a move from one coordinate system to another;
// this stand-in makes translations only.
namespace Autodesk.Revit.DB;

public class Transform
{
    private readonly XYZ _origin;

    private Transform(XYZ origin)
    {
        _origin = origin;
    }

    public static Transform Identity => new Transform(XYZ.Zero);

    public static Transform CreateTranslation(XYZ vector) => new Transform(vector);

    public XYZ OfPoint(XYZ point) => point + _origin;
}
