// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is the host and is not rebuilt here.
// A document is a plain list of elements, each given the next id when it is made.
using System.Collections.Generic;

namespace Autodesk.Revit.DB;

public class Document
{
    internal List<Element> Elements { get; } = new();

    public Element GetElement(ElementId id) => Elements.Find(e => e.Id.IntegerValue == id.IntegerValue);
}
