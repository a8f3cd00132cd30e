/*
 * Maps the chosen reason to a page image, button and link key in OnReasonChanged. It passes these
 * to EventManager.OnChangeQuestionImage: A shows the guide, B the update link, and C the feedback
 * image with no button. None, D and E make no call, so the page keeps whatever an earlier choice
 * set.
 */
using Uninstall.Utilites;

namespace Uninstall.ViewModel.QuestionItem
{
    public class QuestionItem1ViewModel : QuestionItemViewModelBase
    {
        public override void OnReasonChanged(CheckedType type)
        {
            switch (type)
            {
                case CheckedType.Index_A:
                    EventManager.OnChangeQuestionImage("IMG_Question_Guide", ButtonType.Guide, "Uninstalling_Guide_URL");
                    break;
                case CheckedType.Index_B:
                    EventManager.OnChangeQuestionImage("IMG_Question_Update", ButtonType.Update, "Uninstalling_Update_URL");
                    break;
                case CheckedType.Index_C:
                    EventManager.OnChangeQuestionImage("IMG_Question_Feedback", ButtonType.None);
                    break;
                case CheckedType.None:
                case CheckedType.Index_D:
                case CheckedType.Index_E:
                default:
                    break;
            }
        }
    }
}
