/*
 * Maps the chosen reason to a page image, button and link key in OnReasonChanged through
 * EventManager.OnChangeQuestionImage. A and B show the guide with Uninstalling_Guide_URL, C shows
 * it with Uninstalling_Guide_Connect_URL, and D shows the update link. None and E make no call, so
 * the page keeps its earlier image and button.
 */
using Uninstall.Utilites;

namespace Uninstall.ViewModel.QuestionItem
{
    public class QuestionItem4ViewModel : QuestionItemViewModelBase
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
                    EventManager.OnChangeQuestionImage("IMG_Question_Update", ButtonType.Update, "Uninstalling_Update_URL");
                    break;
                case CheckedType.None:
                case CheckedType.Index_E:
                default:
                    break;
            }
        }
    }
}
