/*
 * Runs after the base class has parsed and stored the option the user checked, and turns it into a
 * help-image update by raising EventManager's change event, which hands the image key, button type
 * and link key to whichever handler subscribed.
 */
using Uninstall.Utilites;
using Uninstall.ViewModel.QuestionItem;

namespace Uninstall.ViewModel.CommonQuestionItem
{
    public class ComQuestionItem1ViewModel : QuestionItemViewModelBase
    {
        /// <summary>
        /// The price question: A and B show the buy button, C the feedback image with no button.
        /// </summary>
        public override void OnReasonChanged(CheckedType type)
        {
            switch (type)
            {
                case CheckedType.Index_A:
                    EventManager.OnChangeQuestionImage("IMG_Question_Buy", ButtonType.Buy, "Uninstalling_Buy_URL");
                    break;
                case CheckedType.Index_B:
                    EventManager.OnChangeQuestionImage("IMG_Question_Buy", ButtonType.Buy, "Uninstalling_Buy_URL");
                    break;
                case CheckedType.Index_C:
                    EventManager.OnChangeQuestionImage("IMG_Question_Feedback", ButtonType.None);
                    break;
                // D, E and None raise no event.
                default:
                    break;
            }
        }
    }
}
