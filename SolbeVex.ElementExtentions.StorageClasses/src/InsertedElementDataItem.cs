using Autodesk.Revit.DB;

namespace SolbeVex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One pairing of an inserted element with the element it relates to.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }
        public Element InsertedElement { get; set; }
    }
}
