using Autodesk.Revit.DB;
using SolbeVex.CncUtils.Model.FileNamimg.Providers;

namespace SolbeVex.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// The name that the name provider gives an element, followed by the extension.
    /// </summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string GetFileName(Element element)
        {
            return _nameProvider.GetName(element) + _extension;
        }
    }
}
