// Stand-in for Revit's API (Autodesk.Revit.DB): an element of a document, made by a test or the
// example.
using System;

namespace Autodesk.Revit.DB;

public class Element
{
    public Element(Document document)
    {
        Document = document;
        document.Elements.Add(this);
        Id = new ElementId(document.Elements.Count);
    }

    public ElementId Id { get; }

    public string UniqueId { get; } = Guid.NewGuid().ToString();

    public Document Document { get; }
}
