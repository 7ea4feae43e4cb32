// Stand-in for Ac.WpfControls, an outside WPF control library that no registry serves: the
// integer up-down control, which the suite only creates.
using System.Windows.Controls;

namespace Ac.WpfControls;

public class IntegerUpDown : Control
{
}
