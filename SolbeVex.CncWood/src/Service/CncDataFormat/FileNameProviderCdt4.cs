/*
 * Builds file name providers that pair a given Revit element name provider with the ".CDT"
 * extension.
 */
using SolbeVex.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace SolbeVex.CncWood.Service.CncDataFormat;
public class FileNameProviderCdt4 {
    /// <summary>
    /// Each call returns a new provider instance.
    /// </summary>
    public static IFileNameProvider Create(INameProvider<Element> nameProvider) {
        return new FileNameProviderByNameProvider(".CDT", nameProvider);
    }
}
