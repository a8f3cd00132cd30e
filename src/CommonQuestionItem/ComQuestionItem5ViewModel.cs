/*
 * Sends the feedback help image with no button through EventManager for whichever of A, B or C is
 * chosen.
 */
using Uninstall.Utilites;
using Uninstall.ViewModel.QuestionItem;

namespace Uninstall.ViewModel.CommonQuestionItem
{
    public class ComQuestionItem5ViewModel : QuestionItemViewModelBase
    {
        /// <summary>
        /// Other reasons: every option shows the feedback image with no button.
        /// </summary>
        public override void OnReasonChanged(CheckedType type)
        {
            switch (type)
            {
                case CheckedType.Index_A:
                case CheckedType.Index_B:
                case CheckedType.Index_C:
                    // With no link key the url defaults to an empty string, so subscribers receive
                    // an empty link key.
                    EventManager.OnChangeQuestionImage("IMG_Question_Feedback", ButtonType.None);
                    break;
                default:
                    break;
            }
        }
    }
}
