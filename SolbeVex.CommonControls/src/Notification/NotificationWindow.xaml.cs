using System.Windows;
using System.Windows.Controls;

namespace SolbeVex.CommonControls.Notification
{
    /// <summary>
    /// NotificationWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            // Loads the markup layout; without this call the window stays empty.
            this.InitializeComponent();
        }

    }
}
