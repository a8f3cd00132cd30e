/*
 * Holds the one page shown in the main window. Assigning CurrentView raises PropertyChanged so a
 * binding can swap the displayed control, and construction starts on the module-selection page.
 */
using System.Windows.Controls;
using Uninstall.View.Question;
using Uninstall.ViewModel.Question;

namespace Uninstall.ViewModel
{
    public class MainWindowViewModel : ViewModelBase
    {
        private UserControl currentView;
        public UserControl CurrentView
        {
            get
            {
                return currentView;
            }
            set
            {
                currentView = value;
                OnPropertyChanged("CurrentView");
            }
        }

        public MainWindowViewModel()
        {
            // Each page arrives with its DataContext already set, and SwitchView only replaces the
            // control.
            SwitchView(new SelectedModuleView() { DataContext = new SelectedModuleViewModel() });
        }

        public void SwitchView(UserControl view)
        {
            CurrentView = view;
        }
    }
}
