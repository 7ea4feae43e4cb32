/*
 * Forwards localized-string lookups and control-text setup to the Ac.Mui Localization class,
 * passing along the assembly each lookup is for.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;


namespace SolbeVex.SmartBrowser.Mui;


public static class SmartBrowserMui
{
  /// <summary>
  /// Looks the code up against this library's own assembly, whichever assembly calls it.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static string GetString(string mlCode, string defaultValue="") =>
    Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);


  /// <summary>
  /// Looks the name up against the caller's assembly instead; NoInlining keeps this frame on the
  /// stack so GetCallingAssembly reports the real caller.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static string GetString(string name, object[] arguments) =>
    Localization.GetString(System.Reflection.Assembly.GetCallingAssembly(), name, arguments);


  public static void SetControlsText(Control container) => Localization.SetControlsText(container);
} // class SmartBrowserMui


public class SmartBrowserMuiHack
{
} // class SmartBrowserMuiHack
