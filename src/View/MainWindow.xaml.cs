/*
 * Main window code-behind; InitializeComponent loads the window defined in XAML.
 */
using System.Windows;

namespace Uninstall.View
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
