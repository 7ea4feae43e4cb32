// Stand-in for Revit's API (Autodesk.Revit.DB): a plane through a point.
namespace Autodesk.Revit.DB;

public class Plane
{
    private Plane(XYZ normal, XYZ origin)
    {
        Normal = normal.Normalize();
        Origin = origin;
    }

    public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);

    public XYZ Normal { get; }
    public XYZ Origin { get; }
}
