/*
 * Maps this question's chosen answer to a help image, a button and a link key, sent through
 * EventManager; options A and B lead to the same guide.
 */
using Uninstall.Utilites;
using Uninstall.ViewModel.QuestionItem;

namespace Uninstall.ViewModel.CommonQuestionItem
{
    public class ComQuestionItem3ViewModel : QuestionItemViewModelBase
    {
        /// <summary>
        /// The ease-of-use question: A and B show the guide, C feedback.
        /// </summary>
        public override void OnReasonChanged(CheckedType type)
        {
            switch (type)
            {
                case CheckedType.Index_A:
                    EventManager.OnChangeQuestionImage("IMG_Question_Guide", ButtonType.Guide, "Uninstalling_Guide_URL");
                    break;
                case CheckedType.Index_B:
                    // Index_B repeats Index_A exactly, so both answers show the same guide image
                    // and link.
                    EventManager.OnChangeQuestionImage("IMG_Question_Guide", ButtonType.Guide, "Uninstalling_Guide_URL");
                    break;
                case CheckedType.Index_C:
                    // No link key is passed, so the url argument defaults to an empty string.
                    EventManager.OnChangeQuestionImage("IMG_Question_Feedback", ButtonType.None);
                    break;
                default:
                    break;
            }
        }
    }
}
