namespace Uninstall.ViewModel.QuestionItem
{
    /// <summary>
    /// Like the extractor's first question, this answer changes no help image or button; it is read
    /// only at submit.
    /// </summary>
    public class RecoverQItem2ViewModel : QuestionItemViewModelBase
    {
        public override void OnReasonChanged(CheckedType type)
        {
        }
    }
}
