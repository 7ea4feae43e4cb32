using Autodesk.Revit.DB;

namespace SolbeVex.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that an inserted element is placed in.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}
