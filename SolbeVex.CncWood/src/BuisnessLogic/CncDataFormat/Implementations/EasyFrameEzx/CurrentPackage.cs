using System.Reflection;

namespace SolbeVex.CncWood
{
    /// <summary>
    /// Product name and version of this part's assembly.
    /// </summary>
    public class CurrentPackage
    {
        public static CurrentPackage Component { get; } = new CurrentPackage();

        public string DisplayName { get; } = typeof(CurrentPackage).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
        public string DisplayVersion { get; } = typeof(CurrentPackage).Assembly.GetName().Version.ToString();
    }
}
