// Stand-in for Revit's API (Autodesk.Revit.DB): where an element stands; a LocationCurve for an
// element that runs along a curve.
namespace Autodesk.Revit.DB;

public class Location
{
}

public class LocationCurve : Location
{
    public LocationCurve(Curve curve)
    {
        Curve = curve;
    }

    public Curve Curve { get; }
}
