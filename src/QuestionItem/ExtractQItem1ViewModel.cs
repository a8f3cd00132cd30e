/*
 * Its override does nothing when the chosen reason changes.
 */
namespace Uninstall.ViewModel.QuestionItem
{
    public class ExtractQItem1ViewModel : QuestionItemViewModelBase
    {
        public override void OnReasonChanged(CheckedType type)
        {
            
        }
    }
}
