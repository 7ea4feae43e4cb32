using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;

namespace SolbeVex.Tests;

internal static class MuiTable
{
    /// <summary>
    /// Writes the key=value table that Ac.Mui reads for the assembly and language, and makes the
    /// language the current UI language.
    /// </summary>
    public static void Write(Assembly assembly, string language, params string[] lines)
    {
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
        File.WriteAllLines(Path.Combine(Path.GetDirectoryName(assembly.Location), $"{assembly.GetName().Name}.{language}.txt"), lines);
    }
}
