/*
 * Option panel for a survey question, built entirely from its XAML by InitializeComponent.
 */
using System.Windows.Controls;

namespace Uninstall.View.Question.CommonQuestionItem
{
    public partial class ComQuestionItem5View : UserControl
    {
        public ComQuestionItem5View()
        {
            InitializeComponent();
        }
    }
}
