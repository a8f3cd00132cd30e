using System;

namespace Uninstall.Utilites
{
    public enum ButtonType
    {
        None,
        Guide,
        Buy,
        Update
    }

    /// <summary>
    /// Carries an answer's help image key, action button and link key to the question page.
    /// </summary>
    public class EventManager
    {
        private static readonly EventManager instance = new EventManager();
        public static EventManager Instance
        {
            get
            {
                return instance;
            }
        }

        public event Action<string, ButtonType, string> EventChangeImageSource;

        public static void OnChangeQuestionImage(string image, ButtonType type, string url = "")
        {
            Action<string, ButtonType, string> handler = Instance.EventChangeImageSource;
            if (handler != null)
            {
                handler(image, type, url);
            }
        }
    }
}
