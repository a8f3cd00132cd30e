/*
 * Exercises the survey logic without a window. Options are chosen by running CommandChecked with
 * the same strings the RadioButtons pass, and whatever each view model raises is caught on the
 * shared EventManager. The stored answer and a module entry's checked event are also checked.
 */
using System;
using Uninstall.Model;
using Uninstall.Utilites;
using Uninstall.ViewModel.CommonQuestionItem;
using Uninstall.ViewModel.QuestionItem;
using Xunit;

namespace Uninstall.Tests
{
    public class SurveyTests
    {
        /// <summary>
        /// A row with a null image expects no event at all, since the captured values then keep
        /// their starting nulls and None.
        /// </summary>
        [Theory]
        [InlineData(typeof(ComQuestionItem3ViewModel), "Index_A", "IMG_Question_Guide", ButtonType.Guide, "Uninstalling_Guide_URL")]
        [InlineData(typeof(ComQuestionItem2ViewModel), "Index_A", "IMG_Question_Guide", ButtonType.Guide, "Uninstalling_Guide_Connect_URL")]
        [InlineData(typeof(QuestionItem1ViewModel), "Index_B", "IMG_Question_Update", ButtonType.Update, "Uninstalling_Update_URL")]
        [InlineData(typeof(ComQuestionItem1ViewModel), "Index_B", "IMG_Question_Buy", ButtonType.Buy, "Uninstalling_Buy_URL")]
        [InlineData(typeof(QuestionItem1ViewModel), "Index_C", "IMG_Question_Feedback", ButtonType.None, "")]
        [InlineData(typeof(QuestionItem4ViewModel), "Index_E", null, ButtonType.None, null)]
        [InlineData(typeof(ExtractQItem1ViewModel), "Index_A", null, ButtonType.None, null)]
        public void AnOptionShowsItsImageButtonAndLink(Type viewModelType, string option, string image, ButtonType button, string url)
        {
            QuestionItemViewModelBase viewModel = (QuestionItemViewModelBase)Activator.CreateInstance(viewModelType);
            string raised = null;
            ButtonType raisedButton = ButtonType.None;
            string raisedUrl = null;
            Action<string, ButtonType, string> handler = (i, b, u) =>
            {
                raised = i;
                raisedButton = b;
                raisedUrl = u;
            };
            // EventManager.Instance is shared by every test, so the handler is removed in finally
            // even when Execute throws, keeping it from catching later tests' events.
            EventManager.Instance.EventChangeImageSource += handler;
            try
            {
                // Enum.Parse turns the string into a CheckedType; a string that names no member
                // throws.
                viewModel.CommandChecked.Execute(option);
            }
            finally
            {
                EventManager.Instance.EventChangeImageSource -= handler;
            }
            Assert.Equal(image, raised);
            Assert.Equal(button, raisedButton);
            Assert.Equal(url, raisedUrl);
        }

        [Fact]
        public void TheChosenOptionIsSubmitted()
        {
            ComQuestionItem2ViewModel viewModel = new ComQuestionItem2ViewModel();
            // No option has been chosen yet, so CheckedType.None gives 0.
            Assert.Equal(0, viewModel.GetOption());
            viewModel.CommandChecked.Execute("Index_C");
            // Index_C is the third member after None, so 3.
            Assert.Equal(3, viewModel.GetOption());
            var data = viewModel.GetSubmitData();
            // The question is the class name with "ViewModel" removed; the reason drops "Index_".
            Assert.Equal("ComQuestionItem2", data["question"]);
            Assert.Equal("C", data["reason"]);
        }

        [Fact]
        public void CheckingAModuleRaisesEvetItemChecked()
        {
            ModuleTypeModel model = new ModuleTypeModel("Uninstalling_ModuleType_Recovery", ModuleType.Data_Recovery);
            ModelBase checkedItem = null;
            model.EvetItemChecked += item => checkedItem = item;
            // Setting false raises nothing; only a true value passes the entry to the handler.
            model.IsChecked = false;
            Assert.Null(checkedItem);
            model.IsChecked = true;
            Assert.Same(model, checkedItem);
        }
    }
}
