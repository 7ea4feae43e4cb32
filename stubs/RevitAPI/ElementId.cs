// Stand-in for Revit's API (Autodesk.Revit.DB): an element's number.
namespace Autodesk.Revit.DB;

public class ElementId
{
    public static ElementId InvalidElementId { get; } = new ElementId(-1);

    public ElementId(int id)
    {
        IntegerValue = id;
    }

    public int IntegerValue { get; }

    public override string ToString() => IntegerValue.ToString();
}
