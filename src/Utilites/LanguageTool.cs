using System.Windows;

namespace Uninstall.Utilites
{
    public static class LanguageTool
    {
        /// <summary>
        /// The language of the one string dictionary that App.xaml merges, Language/en.xaml.
        /// </summary>
        public static string Language
        {
            get
            {
                return "en";
            }
        }

        /// <summary>
        /// A key the dictionary lacks, such as the empty link key of ButtonType.None, gives an empty
        /// string.
        /// </summary>
        public static string GetResourceString(string key)
        {
            return Application.Current.TryFindResource(key) as string ?? string.Empty;
        }
    }
}
