// Stand-in for Revit's API (Autodesk.Revit.DB): a family type.
namespace Autodesk.Revit.DB;

public class FamilySymbol : Element
{
    public FamilySymbol(Document document) : base(document)
    {
    }
}
