// Stand-in for Revit's API (Autodesk.Revit.DB): an element of a document, made by a test or the
// example, with its type and its parameters.
using System;
using System.Linq;

namespace Autodesk.Revit.DB;

public class Element
{
    private readonly ElementId _typeId;
    private readonly Parameter[] _parameters;

    public Element(Document document, Element? type = null, params Parameter[] parameters)
    {
        Document = document;
        document.Elements.Add(this);
        Id = new ElementId(document.Elements.Count);
        _typeId = type?.Id ?? ElementId.InvalidElementId;
        _parameters = parameters;
    }

    public ElementId Id { get; }

    public string UniqueId { get; } = Guid.NewGuid().ToString();

    public Document Document { get; }

    public Location Location { get; set; }

    public ElementId GetTypeId() => _typeId;

    public Parameter LookupParameter(string name) => _parameters.FirstOrDefault(p => p.Name == name);
}
