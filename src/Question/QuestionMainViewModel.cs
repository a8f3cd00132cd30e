/*
 * Drives the uninstall feedback page for one chosen module. It builds the question list for that
 * module and reacts to answers by changing the illustration and which of the Guide, Buy or Update
 * link buttons is shown. On Submit it gathers the checked answers into one encoded answer string,
 * posts it through ServiceAPI.Submit, logs tracing events and switches the main window to the
 * uninstalling view. Answer view models reach this class only through the EventManager singleton,
 * whose handler sets _openUrl, the three button visibilities and the image. OnOpenWeb reads that
 * state later, and both Back and Submit detach the handler before replacing the view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Uninstall.Model;
using Uninstall.Utilites;
using Uninstall.Utilites.HttpAPI;
using Uninstall.Utilites.Tracing;
using Uninstall.Utilites.Tracing.Enum;
using Uninstall.View;
using Uninstall.View.Question;
using Uninstall.View.Question.CommonQuestionItem;
using Uninstall.View.Question.QuestionItem;
using Uninstall.ViewModel.CommonQuestionItem;
using Uninstall.ViewModel.QuestionItem;

namespace Uninstall.ViewModel.Question
{
    public class QuestionMainViewModel : ViewModelBase
    {
        /// <summary>
        /// Fixed at construction; it decides which questions CreateIssueList builds, the
        /// selectIndex sent on submit and the label SubmitGoogleTracing logs.
        /// </summary>
        private ModuleType _selectedModuleType;
        /// <summary>
        /// The resolved link for the visible button. It stays empty until the first image-change
        /// event, and OnOpenWeb opens whatever it holds.
        /// </summary>
        private string _openUrl = "";
        /// <summary>
        /// Rebuilt on every submit and keyed by QuestionModel.Index. CreateIssueList numbers items
        /// uniquely from 1, so Add does not meet a duplicate key.
        /// </summary>
        private Dictionary<int, QuestionModel> _onSelected = new Dictionary<int, QuestionModel>();
        /// <summary>
        /// Set only by Item_EvetItemChecked; OnOpenWeb reads its Control's DataContext when the Buy
        /// button is the visible one.
        /// </summary>
        private QuestionModel selectedItem;
        /// <summary>
        /// Filled once by CreateIssueList during construction; the order of items here is also the
        /// order OnSubmit visits them.
        /// </summary>
        public ObservableCollection<QuestionModel> IssueList { get; set; }
        private ImageSource questionImage;
        public ImageSource QuestionImage
        {
            get
            {
                return questionImage;
            }
            set
            {
                questionImage = value;
                OnPropertyChanged("QuestionImage");
            }
        }

        /// <summary>
        /// Built in code by CreateSubTitle so that one part of the text can carry its own brush. It
        /// stays null when the resource text has no XXXX marker or there is no running Application.
        /// </summary>
        private TextBlock subTitle;
        public TextBlock SubTitle
        {
            get
            {
                return subTitle;
            }
            set
            {
                subTitle = value;
             
                OnPropertyChanged("SubTitle");
            }
        }

        /// <summary>
        /// False until Item_EvetItemChecked sets it; nothing in this class sets it back to false.
        /// </summary>
        private bool isSubmitEnabled;
        public bool IsSubmitEnabled
        {
            get
            {
                return isSubmitEnabled;
            }
            set
            {
                isSubmitEnabled = value;
                OnPropertyChanged("IsSubmitEnabled");
            }
        }

        /// <summary>
        /// All three button visibilities start collapsed, and Instance_EventChangeImageSource keeps
        /// at most one of them visible at a time.
        /// </summary>
        private Visibility visibilityGuide=Visibility.Collapsed;
        public Visibility VisibilityGuide
        {
            get
            {
                return visibilityGuide;
            }
            set
            {
                visibilityGuide = value;
                OnPropertyChanged("VisibilityGuide");
            }
        }

        private Visibility visibilityBuy= Visibility.Collapsed;
        public Visibility VisibilityBuy
        {
            get
            {
                return visibilityBuy;
            }
            set
            {
                visibilityBuy = value;
                OnPropertyChanged("VisibilityBuy");
            }
        }

        private Visibility visibilityUpdate= Visibility.Collapsed;
        public Visibility VisibilityUpdate
        {
            get
            {
                return visibilityUpdate;
            }
            set
            {
                visibilityUpdate = value;
                OnPropertyChanged("VisibilityUpdate");
            }
        }

        /// <summary>
        /// Made visible only for Data_Recovery and Data_Extractor, and only those two call
        /// CreateSubTitle.
        /// </summary>
        private Visibility visibilitySubTitle = Visibility.Collapsed;
        public Visibility VisibilitySubTitle
        {
            get
            {
                return visibilitySubTitle;
            }
            set
            {
                visibilitySubTitle = value;
                OnPropertyChanged("VisibilitySubTitle");
            }
        }

        public ICommand CommandSubmit
        {
            get;
            set;
        }
        public ICommand CommandOpenWeb
        {
            get;
            set;
        }

        public ICommand CommandBack
        {
            get;
            set;
        }
       
        /// <summary>
        /// Subscribes to the shared EventManager so answer view models elsewhere can change this
        /// page's image and button, until Back or Submit leaves the page. Each new instance,
        /// including one reached again through Back and Next, logs US_Start_Uninstall again.
        /// </summary>
        public QuestionMainViewModel(ModuleType type)
        {
            _selectedModuleType = type;
            CommandSubmit = new RelayCommand(OnSubmit);
            CommandOpenWeb = new RelayCommand(OnOpenWeb);
            CommandBack = new RelayCommand(OnCommandBack);
            Utilites.EventManager.Instance.EventChangeImageSource += Instance_EventChangeImageSource;
            CreateIssueList(type);
            // The feedback image is the starting picture until an answer raises an image change.
            QuestionImage = GetResourceImage("IMG_Question_Feedback");
            TracingService.Tracing(EventCategory.Uninstall_SW, EventAction.US_Start_Uninstall);
        }
        private void OnCommandBack(object obj)
        {
            // Back builds a fresh SelectedModuleViewModel, so the earlier module choice is not
            // kept and Next starts disabled again.
            SelectedModuleView view = new SelectedModuleView()
            {
                DataContext = new SelectedModuleViewModel()
            };
            // The singleton's event holds a delegate to this instance; left attached, a page that
            // is no longer shown would keep handling image changes.
            Utilites.EventManager.Instance.EventChangeImageSource -= Instance_EventChangeImageSource;
            CacheTool.GetMainWindowViewModel().SwitchView(view);
        }
        private void OnOpenWeb(object obj)
        {
            // The checks follow the button visibilities, and because the handler shows at most one
            // button, at most one branch logs an event.
            if (this.VisibilityGuide == Visibility.Visible)
            {
                TracingService.Tracing(EventCategory.Uninstall_SW, EventAction.US_Click_Guide);
            }
            else if (this.VisibilityBuy == Visibility.Visible)
            {
                QuestionItemViewModelBase questionItem = this.selectedItem.Control.DataContext as QuestionItemViewModelBase;
                if (questionItem != null)
                {
                    // An option of 1 logs "Expensive"; any other value logs "Unsatisfied".
                    int option = questionItem.GetOption();
                    TracingService.Tracing(EventCategory.Uninstall_SW, EventAction.US_Click_Buy, option == 1 ? "Expensive" : "Unsatisfied");
                }
            }
            else if (this.VisibilityUpdate == Visibility.Visible)
            {
                TracingService.Tracing(EventCategory.Uninstall_SW, EventAction.US_Click_Upgrade);
            }
            // Runs whichever branch matched, including none, in which case _openUrl may still be
            // empty.
            URLTool.OpenUrl(_openUrl);
            
        }
        private void OnSubmit(object obj)
        {
            // Cleared first so the map holds only the items checked at this moment.
            _onSelected.Clear();
            foreach (var item in this.IssueList)
            {
                if (item.IsChecked)
                {
                    _onSelected.Add(item.Index, item);
                }
            }
            Dictionary<string, string> dic = null;
            string feature = "";
            string category = "";
            // If several checked items fill the same field (dic, feature or category), only the
            // value from the last one visited is kept.
            foreach (var item in _onSelected)
            {
                var value = item.Value;
                // The three special views give a plain string through OnSelected and skip the
                // GetSubmitData path. Only other controls whose DataContext is a
                // QuestionItemViewModelBase can fill dic.
                ExtractQItem1View extractItem = value.Control as ExtractQItem1View;
                if (extractItem != null)
                {
                    category = extractItem.OnSelected();
                    continue;
                }

                RecoverQItem1View recoverQItem = value.Control as RecoverQItem1View;
                if (recoverQItem != null)
                {
                    feature = recoverQItem.OnSelected();
                    continue;
                }

                RecoverQItem2View recoverQItem2 = value.Control as RecoverQItem2View;
                if (recoverQItem2 != null)
                {
                    category = recoverQItem2.OnSelected();
                    continue;
                }
                var questionItem = value.Control.DataContext as QuestionItemViewModelBase;
                if (questionItem != null)
                {
                    dic = questionItem.GetSubmitData();
                }
               
            }

            // Nothing is posted unless dic was filled; a feature or category found on its own is
            // dropped. For example, if only the ExtractQItem1View item is checked, category is set
            // but dic stays null, so no request is sent.
            if (dic != null)
            {
                StringBuilder stb = new StringBuilder();
                // For an int-backed enum, GetHashCode returns its underlying value, so selectIndex
                // is that value plus one; an underlying value of 3 gives selectIndex=4.
                stb.Append(string.Format("selectIndex={0}", _selectedModuleType.GetHashCode() + 1));
                foreach (var item in dic)
                {
                    // %26 is the percent-encoded '&', so all pairs travel as one field value such
                    // as selectIndex=4%26k=v%26category=c. Keys and values are appended as they
                    // are, without encoding.
                    stb.Append(string.Format("%26{0}={1}", item.Key, item.Value));
                }
                if (!string.IsNullOrEmpty(feature))
                    stb.Append(string.Format("%26feature={0}", feature));
                if (!string.IsNullOrEmpty(category))
                    stb.Append(string.Format("%26category={0}", category));
                Console.WriteLine(string.Format("Data: {0}", stb));
                // The encoded string goes in the answer field, next to the current language and
                // the fixed topic and source fields.
                ServiceAPI.Submit(new Dictionary<string, string>()
                    {
                      {"answer", stb.ToString()},
                      {"lang", LanguageTool.Language},
                      {"topic", "DroidKit uninstall"},
                      {"source", "Win"}
                    });
            }
            // Tracing and the switch to the uninstalling view happen whether or not anything was
            // posted.
            SubmitGoogleTracing();
            // As in OnCommandBack, the handler is detached before the view is replaced.
            Utilites.EventManager.Instance.EventChangeImageSource -= Instance_EventChangeImageSource;
            UninstallingView view = new UninstallingView() { DataContext = new UninstallingViewModel() };
            CacheTool.GetMainWindowViewModel().SwitchView(view);
        }

        /// <summary>
        /// Maps the module to a short label for the submit tracing event; a module not listed here
        /// sends an empty label.
        /// </summary>
        private void SubmitGoogleTracing()
        {
            string moduleType = "";
            switch (this._selectedModuleType)
            {
                case ModuleType.Full_Toolkit:
                    moduleType = "Full Toolkit";
                    break;
                case ModuleType.System_Reinstall:
                    moduleType = "Reinstall";
                    break;
                case ModuleType.System_Cleaner:
                    moduleType = "Clean";
                    break;
                case ModuleType.Data_Manager:
                    moduleType = "Manage";
                    break;
                case ModuleType.Screen_Unlocker:
                    moduleType = "Unlock";
                    break;
                case ModuleType.FRP_Bypass:
                    moduleType = "FRP";
                    break;
                case ModuleType.Data_Recovery:
                    moduleType = "Recover";
                    break;
                case ModuleType.System_Fix:
                    moduleType = "Fix";
                    break;
                case ModuleType.Data_Extractor:
                    moduleType = "Extractor";
                    break;
                default:
                    break;
            }
            TracingService.Tracing(EventCategory.Uninstall_SW, EventAction.US_Submit_Button, moduleType);
        }
        /// <summary>
        /// Collapses all three buttons first, then shows at most one; ButtonType.None leaves them
        /// all collapsed. The link and image are looked up from resource keys on every call, so
        /// _openUrl is replaced each time, even for None.
        /// </summary>
        private void Instance_EventChangeImageSource(string image, ButtonType type, string url)
        {
            VisibilityGuide = Visibility.Collapsed;
            VisibilityUpdate = Visibility.Collapsed;
            VisibilityBuy = Visibility.Collapsed;

            switch (type)
            {
                case ButtonType.None:
                    break;
                case ButtonType.Guide:
                    VisibilityGuide = Visibility.Visible;
                    break;
                case ButtonType.Buy:
                    VisibilityBuy = Visibility.Visible;
                    break;
                case ButtonType.Update:
                    VisibilityUpdate = Visibility.Visible;
                    break;
                default:
                    break;
            }
            _openUrl = GetResourceString(url);
            QuestionImage = GetResourceImage(image);
        }
        /// <summary>
        /// Numbers items from 1 in the order they are added. Data_Recovery takes indices 1 to 3 for
        /// its own items and 4 to 8 for the common ones. Most other modules take 1 for their item
        /// and 2 to 6 for the common ones.
        /// </summary>
        private void CreateIssueList(ModuleType type)
        {
            IssueList = new ObservableCollection<QuestionModel>();
            int index = 1;
            switch (type)
            {
                case ModuleType.Full_Toolkit:
                    IssueList.Add(new QuestionModel("Uninstalling_Common_Q1", index++) { Control = new QuestionItem1View() { DataContext = new QuestionItem1ViewModel() } });
                    break;
                case ModuleType.System_Reinstall:
                    IssueList.Add(new QuestionModel("Uninstalling_Common_Q1", index++) { Control = new QuestionItem1View() { DataContext = new QuestionItem1ViewModel() } });
                    break;
                case ModuleType.System_Cleaner:
                    IssueList.Add(new QuestionModel("Uninstalling_Common_Q1", index++) { Control = new QuestionItem1View() { DataContext = new QuestionItem1ViewModel() } });
                    break;
                case ModuleType.Data_Manager:
                    IssueList.Add(new QuestionModel("Uninstalling_Common_Q1", index++) { Control = new QuestionItem1View() { DataContext = new QuestionItem1ViewModel() } });
                    break;
                case ModuleType.Screen_Unlocker:
                    IssueList.Add(new QuestionModel("Uninstalling_Common_Q1", index++) { Control = new QuestionItem2View() { DataContext = new QuestionItem2ViewModel() } });
                    break;
                case ModuleType.FRP_Bypass:
                    IssueList.Add(new QuestionModel("Uninstalling_Common_Q1", index++) { Control = new QuestionItem3View() { DataContext = new QuestionItem3ViewModel() } });
                    break;
                case ModuleType.Data_Recovery:
                    // Both recovery items share group RB1 and start checked. At submit,
                    // RecoverQItem1View supplies feature and RecoverQItem2View supplies category.
                    VisibilitySubTitle = Visibility.Visible;
                    CreateSubTitle("Uninstalling_Recover_SubTitle");
                    IssueList.Add(new QuestionModel("Uninstalling_Recover_Q1", index++) { Control = new RecoverQItem1View() { DataContext = new RecoverQItem1ViewModel() }, GroupName = "RB1", IsChecked = true });
                    IssueList.Add(new QuestionModel("Uninstalling_Recover_Q2", index++) { Control = new RecoverQItem2View() { DataContext = new RecoverQItem2ViewModel() }, GroupName = "RB1", IsChecked = true });
                    IssueList.Add(new QuestionModel("Uninstalling_Common_Q1", index++) { Control = new QuestionItem4View() { DataContext = new QuestionItem4ViewModel() } });
                    break;
                case ModuleType.Data_Extractor:
                   
                    VisibilitySubTitle = Visibility.Visible;
                    CreateSubTitle("Uninstalling_Extract_SubTitle");
                    // The extractor item starts checked in group RB2, and at submit its view
                    // supplies category.
                    IssueList.Add(new QuestionModel("Uninstalling_Extract_Q1", index++) { Control = new ExtractQItem1View() { DataContext = new ExtractQItem1ViewModel() }, GroupName = "RB2", IsChecked = true });
                    IssueList.Add(new QuestionModel("Uninstalling_Common_Q1", index++) { Control = new QuestionItem5View() { DataContext = new QuestionItem5ViewModel() } });
                    break;
                case ModuleType.System_Fix:
                    IssueList.Add(new QuestionModel("Uninstalling_Common_Q1", index++) { Control = new QuestionItem6View() { DataContext = new QuestionItem6ViewModel() } });
                    break;
                default:
                    break;
            }
            // The five common questions are appended for every module, including one that no case
            // matches, where they begin at index 1. Only the last is flagged IsLastItem.
            IssueList.Add(new QuestionModel("Uninstalling_Common_Q2", index++) { Control = new ComQuestionItem1View() { DataContext = new ComQuestionItem1ViewModel() } });
            IssueList.Add(new QuestionModel("Uninstalling_Common_Q3", index++) { Control = new ComQuestionItem2View() { DataContext = new ComQuestionItem2ViewModel() } });
            IssueList.Add(new QuestionModel("Uninstalling_Common_Q4", index++) { Control = new ComQuestionItem3View() { DataContext = new ComQuestionItem3ViewModel() } });
            IssueList.Add(new QuestionModel("Uninstalling_Common_Q5", index++) {Control = new ComQuestionItem4View() {DataContext = new ComQuestionItem4ViewModel()}});
            IssueList.Add(new QuestionModel("Uninstalling_Common_Q6", index++) { Control = new ComQuestionItem5View() { DataContext = new ComQuestionItem5ViewModel() }, IsLastItem = true });
            //add event listen
            foreach (var item in IssueList)
            {
                if (item.GroupName.Equals("RB"))
                {
                    item.EvetItemChecked += Item_EvetItemChecked;
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the sender is not a QuestionModel. The handler
        /// enables Submit and records the item whose DataContext OnOpenWeb's Buy branch reads.
        /// </summary>
        private void Item_EvetItemChecked(ModelBase obj)
        {

            this.IsSubmitEnabled = true;
            this.selectedItem = (QuestionModel)obj;
        }

        /// <summary>
        /// The resource text marks the highlighted part with XXXX. For "Keep XXXX now", the split
        /// gives "Keep " and " now", and the result is the runs "Keep ", the highlight text and "
        /// now". Text without the marker, or with nothing to split, leaves SubTitle unchanged.
        /// </summary>
        private void CreateSubTitle(string sourceKey)
        {
            string text = GetResourceString(sourceKey);
            if (text.Contains("XXXX"))
            {
                string[] arrayText = text.Split(new string[] { "XXXX" }, StringSplitOptions.None);
                if (arrayText != null)
                {
                    if (arrayText.Length > 1)
                    {
                        // Without a running Application there is no dispatcher to build the
                        // TextBlock on, so SubTitle stays null.
                        if (Application.Current == null)
                        {
                            return;
                        }
                        // Invoke runs synchronously on the UI thread. WPF elements belong to the
                        // thread that creates them, so the TextBlock must be created there to be
                        // usable by the view.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            this.SubTitle = new TextBlock();
                            this.SubTitle.FontSize = 16;
                            Run run1 = new Run();
                            run1.Text = arrayText[0];
                            this.SubTitle.Inlines.Add(run1);
                            Run run2 = new Run();
                            // The highlight text is chosen by a substring of the key; a key
                            // containing neither "Recover" nor "Extract" leaves the middle run
                            // empty.
                            if (sourceKey.Contains("Recover"))
                            {
                                run2.Text = LanguageTool.GetResourceString("Uninstalling_Recover_SubTitle1");
                            }
                            else if (sourceKey.Contains("Extract"))
                            {
                                run2.Text = LanguageTool.GetResourceString("Uninstalling_Extract_SubTitle1");
                            }
                            run2.Foreground = GetResourceBrush("Bursh_Foreground_TextBlock");
                            this.SubTitle.Inlines.Add(run2);
                            Run run3 = new Run();
                            // Only the first two parts are used, so any text after a second XXXX
                            // is dropped.
                            run3.Text = arrayText[1];
                            this.SubTitle.Inlines.Add(run3);
                        }));
                    }
                }
            }
        }
    }
}
