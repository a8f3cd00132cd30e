/*
 * Base for view models. It raises PropertyChanged for bindings and looks up application resources
 * by key, giving null for a missing or mistyped image or brush and an empty string for missing
 * text.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Uninstall.Utilites;

namespace Uninstall.ViewModel
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first stops a handler removed between the check and the call
            // from causing a call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected ImageSource GetResourceImage(string key)
        {
            return Application.Current.TryFindResource(key) as ImageSource;
        }

        protected Brush GetResourceBrush(string key)
        {
            return Application.Current.TryFindResource(key) as Brush;
        }

        protected string GetResourceString(string key)
        {
            return LanguageTool.GetResourceString(key);
        }
    }
}
