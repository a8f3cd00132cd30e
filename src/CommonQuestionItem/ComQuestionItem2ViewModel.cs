/*
 * Maps this question's chosen answer to a help image key, an action button and a link key,
 * published through EventManager to any subscriber of EventChangeImageSource.
 */
using Uninstall.Utilites;
using Uninstall.ViewModel.QuestionItem;

namespace Uninstall.ViewModel.CommonQuestionItem
{
    public class ComQuestionItem2ViewModel : QuestionItemViewModelBase
    {
        /// <summary>
        /// The phone question: A shows the connection guide, B the update button, C feedback.
        /// </summary>
        public override void OnReasonChanged(CheckedType type)
        {
            switch (type)
            {
                case CheckedType.Index_A:
                    // Same image and button as the ease-of-use question's guide case, but with its
                    // own link key.
                    EventManager.OnChangeQuestionImage("IMG_Question_Guide", ButtonType.Guide, "Uninstalling_Guide_Connect_URL");
                    break;
                case CheckedType.Index_B:
                    EventManager.OnChangeQuestionImage("IMG_Question_Update", ButtonType.Update, "Uninstalling_Update_URL");
                    break;
                case CheckedType.Index_C:
                    EventManager.OnChangeQuestionImage("IMG_Question_Feedback", ButtonType.None);
                    break;
                // None, Index_D and Index_E raise no event.
                default:
                    break;
            }
        }
    }
}
