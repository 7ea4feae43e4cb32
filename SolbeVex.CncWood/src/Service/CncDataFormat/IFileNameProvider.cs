using Autodesk.Revit.DB;

namespace SolbeVex.CncWood.Service.CncDataFormat
{
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }
}
