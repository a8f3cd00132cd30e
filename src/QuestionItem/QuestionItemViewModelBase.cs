using System;
using System.Collections.Generic;
using System.Windows.Input;
using Uninstall.Utilites;

namespace Uninstall.ViewModel.QuestionItem
{
    public enum CheckedType
    {
        None,
        Index_A,
        Index_B,
        Index_C,
        Index_D,
        Index_E
    }

    /// <summary>
    /// Backs one question's options. The option RadioButtons run CommandChecked with "Index_A" to
    /// "Index_E"; the choice is kept for submit and handed to OnReasonChanged.
    /// </summary>
    public abstract class QuestionItemViewModelBase : ViewModelBase
    {
        private CheckedType checkedType = CheckedType.None;

        public ICommand CommandChecked
        {
            get;
            set;
        }

        protected QuestionItemViewModelBase()
        {
            CommandChecked = new RelayCommand(OnChecked);
        }

        private void OnChecked(object obj)
        {
            checkedType = (CheckedType)Enum.Parse(typeof(CheckedType), obj.ToString());
            OnReasonChanged(checkedType);
        }

        /// <summary>
        /// 1 for option A up to 5 for E; 0 while no option is chosen.
        /// </summary>
        public int GetOption()
        {
            return (int)checkedType;
        }

        /// <summary>
        /// The question is the class name less "ViewModel", the reason the option letter.
        /// </summary>
        public Dictionary<string, string> GetSubmitData()
        {
            string reason = checkedType == CheckedType.None ? "" : checkedType.ToString().Replace("Index_", "");
            return new Dictionary<string, string>()
            {
                { "question", GetType().Name.Replace("ViewModel", "") },
                { "reason", reason }
            };
        }

        public abstract void OnReasonChanged(CheckedType type);
    }
}
