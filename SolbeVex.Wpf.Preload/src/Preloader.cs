/*
 * Creates and discards one instance of each listed type, so calling Load makes the runtime load
 * each type's assembly and run its constructors.
 */
using SolbeVex.Wpf.Extensions;
using SolbeVex.Wpf.Styles;
using SolbeVex.Wpf.Controls;
using SolbeVex.Microsoft.Xaml.Behaviors.Media;
using SolbeVex.TreeListViewControl.TreeListViewCustom;
using SolbeVex.HelpWindow.ToolTipModlessWindow;
using SolbeVex.Wpf.Common;

namespace SolbeVex.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        // Qualified because the imported Extensions and Styles namespaces both declare a
        // WpfStylesPreload type.
        new Extensions.WpfStylesPreload();

        new Styles.WpfStylesPreload();

        new Controls.Preload();

        new Common.Preload();

        new Ac.WpfControls.IntegerUpDown();

        new TextChangedBehavior();

        new HelpItem();

        new PlaySoundAction();
    }
}
