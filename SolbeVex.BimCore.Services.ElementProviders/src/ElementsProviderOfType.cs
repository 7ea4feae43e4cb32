/*
 * Gives the Revit elements of one Type, fixed at construction, for any document passed in, behind
 * the generic value-provider interface.
 */
using SolbeVex.Common.ValueProviders.Interfaces;
using SolbeVex.Common.ValueProviders;
using SolbeVex.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace SolbeVex.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType
        : IValueProvider<Document, List<Element>>
    {
        Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // CollectorUtils does the filtering, and the same stored type is used on every call.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
