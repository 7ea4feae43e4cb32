using Autodesk.Revit.DB;

namespace SolbeVex.ElementUtils
{
    public static class ParameterUtilsAc
    {
        /// <summary>
        /// The parameter of the element's type, or null when the element has no type or the type
        /// has no such parameter.
        /// </summary>
        public static Parameter GetTypeParameter(Element element, string name)
        {
            return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
        }

        public static double GetParameterValueAsDoubleNotNullable(Parameter parameter)
        {
            return parameter.AsDouble();
        }
    }
}
