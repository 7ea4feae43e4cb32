// Stand-in for Ac.Mui, the suite's outside localization library, which no registry serves.
// Strings come from a plain key=value file beside each assembly, named
// "<assembly name>.<two-letter language>.txt"; a key with no entry gives the default value.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui;

public static class Localization
{
    public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string key, string defaultValue) =>
        GetString(Assembly.GetCallingAssembly(), key, defaultValue);

    public static string GetString(Assembly assembly, string key, string defaultValue) =>
        ReadTable(assembly).TryGetValue(key, out var value) ? value : defaultValue;

    public static string GetString(Assembly assembly, string name, object[] arguments) =>
        string.Format(GetString(assembly, name, name), arguments);

    public static void SetControlsText(Control container) =>
        SetControlsText(container, ReadTable(container.GetType().Assembly));

    private static void SetControlsText(Control control, Dictionary<string, string> table)
    {
        if (table.TryGetValue(control.Name, out var text))
        {
            control.Text = text;
        }
        foreach (Control child in control.Controls)
        {
            SetControlsText(child, table);
        }
    }

    private static Dictionary<string, string> ReadTable(Assembly assembly)
    {
        var table = new Dictionary<string, string>();
        var path = Path.Combine(Path.GetDirectoryName(assembly.Location),
            $"{assembly.GetName().Name}.{Language}.txt");
        if (!File.Exists(path))
        {
            return table;
        }
        foreach (var line in File.ReadAllLines(path))
        {
            var separator = line.IndexOf('=');
            if (separator > 0)
            {
                table[line.Substring(0, separator).Trim()] = line.Substring(separator + 1);
            }
        }
        return table;
    }
}
