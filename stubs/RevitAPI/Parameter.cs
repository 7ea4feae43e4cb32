// Stand-in for Revit's API (Autodesk.Revit.DB): a named parameter holding a number in Revit's
// internal units.
namespace Autodesk.Revit.DB;

public class Parameter
{
    private readonly double _value;

    public Parameter(string name, double value)
    {
        Name = name;
        _value = value;
    }

    internal string Name { get; }

    public double AsDouble() => _value;
}
