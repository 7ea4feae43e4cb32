// Stand-in for Revit's API (Autodesk.Revit.DB): references to geometry, dimensions and tags,
// named by the parts but not used here.
namespace Autodesk.Revit.DB;

public class Reference
{
}

public class ReferenceArray
{
}

public class Dimension
{
}

public class IndependentTag
{
}
