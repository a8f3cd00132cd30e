/*
 * Reaches the main view model through the main window's DataContext; the cast throws if it holds
 * another type.
 */
using System.Windows;
using Uninstall.ViewModel;

namespace Uninstall.Utilites
{
    public static class CacheTool
    {
        public static MainWindowViewModel GetMainWindowViewModel()
        {
            return (MainWindowViewModel)Application.Current.MainWindow.DataContext;
        }
    }
}
