using System.Windows;

namespace Uninstall
{
    public partial class App : Application
    {
    }
}
