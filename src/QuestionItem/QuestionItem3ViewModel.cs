/*
 * Maps the chosen reason to a page image, button and link key in OnReasonChanged, with the same
 * mapping as QuestionItem2ViewModel. A and B show the guide with Uninstalling_Guide_URL, and C
 * shows it with Uninstalling_Guide_Connect_URL. D sets the feedback image with no button, and E
 * shows the update link. None makes no call.
 */
using Uninstall.Utilites;

namespace Uninstall.ViewModel.QuestionItem
{
    public class QuestionItem3ViewModel : QuestionItemViewModelBase
    {
        public override void OnReasonChanged(CheckedType type)
        {
            switch (type)
            {
                case CheckedType.Index_A:
                    EventManager.OnChangeQuestionImage("IMG_Question_Guide", ButtonType.Guide, "Uninstalling_Guide_URL");
                    break;
                case CheckedType.Index_B:
                    EventManager.OnChangeQuestionImage("IMG_Question_Guide", ButtonType.Guide, "Uninstalling_Guide_URL");
                    break;
                case CheckedType.Index_C:
                    EventManager.OnChangeQuestionImage("IMG_Question_Guide", ButtonType.Guide, "Uninstalling_Guide_Connect_URL");
                    break;
                case CheckedType.Index_D:
                    EventManager.OnChangeQuestionImage("IMG_Question_Feedback", ButtonType.None);
                    break;
                case CheckedType.Index_E:
                    EventManager.OnChangeQuestionImage("IMG_Question_Update", ButtonType.Update, "Uninstalling_Update_URL");
                    break;
                case CheckedType.None:
                default:
                    break;
            }
        }
    }
}
