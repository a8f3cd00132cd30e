/*
 * Shows the nine modules as choices for the uninstall survey. Checking one enables Next and
 * remembers that module. Next hides its own button and switches the main window to a question page
 * built for the chosen module.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Uninstall.Model;
using Uninstall.Utilites;
using Uninstall.View.Question;

namespace Uninstall.ViewModel.Question
{
    public class SelectedModuleViewModel : ViewModelBase
    {
        /// <summary>
        /// Null until the first check; OnNext does nothing while it is null.
        /// </summary>
        private ModuleTypeModel selectedItem;

        public ObservableCollection<ModuleTypeModel> ModuleList { get; set; }
        public ICommand CommandNext
        {
            get;
            set;
        }

        /// <summary>
        /// Starts false and is set to true by the first check; nothing in this class clears it.
        /// </summary>
        private bool isNextEnabled;
        public bool IsNextEnabled
        {
            get
            {
                return isNextEnabled;
            }
            set
            {
                isNextEnabled = value;
                OnPropertyChanged("IsNextEnabled");
            }
        }

        private Visibility visibilityNext = Visibility.Visible;
        public Visibility VisibilityNext
        {
            get
            {
                return visibilityNext;
            }
            set
            {
                visibilityNext = value;
                OnPropertyChanged("VisibilityNext");
            }
        }
        public SelectedModuleViewModel()
        {
            CommandNext = new RelayCommand(OnNext);
            CreateModuleList();
        }

        private void CreateModuleList()
        {
            // The display order here differs from the order in SubmitGoogleTracing. Only the last
            // entry carries IsLastItem.
            ModuleList = new ObservableCollection<ModuleTypeModel>();
            ModuleList.Add(new ModuleTypeModel("Uninstalling_ModuleType_ToolKit", ModuleType.Full_Toolkit));
            ModuleList.Add(new ModuleTypeModel("Uninstalling_ModuleType_Unlock", ModuleType.Screen_Unlocker));
            ModuleList.Add(new ModuleTypeModel("Uninstalling_ModuleType_Bypass", ModuleType.FRP_Bypass));
            ModuleList.Add(new ModuleTypeModel("Uninstalling_ModuleType_Recovery", ModuleType.Data_Recovery));
            ModuleList.Add(new ModuleTypeModel("Uninstalling_ModuleType_Fix", ModuleType.System_Fix));
            ModuleList.Add(new ModuleTypeModel("Uninstalling_ModuleType_Extractor", ModuleType.Data_Extractor));
            ModuleList.Add(new ModuleTypeModel("Uninstalling_ModuleType_Reinstall", ModuleType.System_Reinstall));
            ModuleList.Add(new ModuleTypeModel("Uninstalling_ModuleType_Manager", ModuleType.Data_Manager));
            ModuleList.Add(new ModuleTypeModel("Uninstalling_ModuleType_Cleaner", ModuleType.System_Cleaner) { IsLastItem = true });
            foreach (var item in ModuleList)
            {
                item.EvetItemChecked += Item_EvetItemChecked;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the sender is not a ModuleTypeModel. A later
        /// check replaces the stored module.
        /// </summary>
        public void Item_EvetItemChecked(ModelBase obj)
        {
            this.IsNextEnabled = true;
            this.selectedItem = (ModuleTypeModel)obj;
        }

        private void OnNext(object obj)
        {
            if (this.selectedItem == null)
            {
                return;
            }
            // The button is collapsed before the view switch, and a new QuestionMainViewModel is
            // built from the stored module for each Next.
            this.VisibilityNext = Visibility.Collapsed;
            QuestionMainView questionView = new QuestionMainView() { DataContext = new QuestionMainViewModel(this.selectedItem.ModuleType) };
            CacheTool.GetMainWindowViewModel().SwitchView(questionView);
        }
    }
}
