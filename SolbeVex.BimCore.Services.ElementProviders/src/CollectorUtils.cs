using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolbeVex.ElementUtils
{
    public static class CollectorUtils
    {
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }
    }
}
