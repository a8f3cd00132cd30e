/*
 * Maps this question's chosen answer to a help image, a button and a link key, sent through
 * EventManager; A and B both offer the update.
 */
using Uninstall.Utilites;
using Uninstall.ViewModel.QuestionItem;

namespace Uninstall.ViewModel.CommonQuestionItem
{
    public class ComQuestionItem4ViewModel : QuestionItemViewModelBase
    {
        /// <summary>
        /// The speed question: A and B show the update button, C feedback.
        /// </summary>
        public override void OnReasonChanged(CheckedType type)
        {
            switch (type)
            {
                case CheckedType.Index_A:
                    EventManager.OnChangeQuestionImage("IMG_Question_Update", ButtonType.Update, "Uninstalling_Update_URL");
                    break;
                case CheckedType.Index_B:
                    // Index_B raises the same update image, button and link as Index_A.
                    EventManager.OnChangeQuestionImage("IMG_Question_Update", ButtonType.Update, "Uninstalling_Update_URL");
                    break;
                case CheckedType.Index_C:
                    EventManager.OnChangeQuestionImage("IMG_Question_Feedback", ButtonType.None);
                    break;
                // Any other value, including None, leaves the event unraised.
                default:
                    break;
            }
        }
    }
}
