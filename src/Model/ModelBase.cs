using System;
using System.ComponentModel;
using Uninstall.Utilites;

namespace Uninstall.Model
{
    /// <summary>
    /// A checkable list entry whose text is looked up by its language key when the view reads it.
    /// </summary>
    public class ModelBase : INotifyPropertyChanged
    {
        private readonly string key;

        public event PropertyChangedEventHandler PropertyChanged;
        public event Action<ModelBase> EvetItemChecked;

        public ModelBase(string key)
        {
            this.key = key;
        }

        public string Text
        {
            get
            {
                return LanguageTool.GetResourceString(key);
            }
        }

        private bool isChecked;
        /// <summary>
        /// Setting it true raises EvetItemChecked with this entry.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
                OnPropertyChanged("IsChecked");
                if (value && EvetItemChecked != null)
                {
                    EvetItemChecked(this);
                }
            }
        }

        public bool IsLastItem { get; set; }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
