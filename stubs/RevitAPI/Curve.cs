// Stand-in for Revit's API (Autodesk.Revit.DB): a bounded curve.
namespace Autodesk.Revit.DB;

public abstract class Curve
{
}
