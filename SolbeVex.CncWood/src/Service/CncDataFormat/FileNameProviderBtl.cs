/*
 * Builds file name providers that pass a Revit element name provider through with the ".btl"
 * extension attached.
 */
namespace SolbeVex.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl
    {
		
        public static IFileNameProvider Create(SolbeVex.CncUtils.Model.FileNamimg.Providers.INameProvider<Autodesk.Revit.DB.Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".btl", nameProvider);
        }
    }

}
