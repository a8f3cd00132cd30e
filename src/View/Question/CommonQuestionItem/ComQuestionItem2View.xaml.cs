/*
 * Option panel for a survey question; InitializeComponent builds it from its XAML markup.
 */
using System.Windows.Controls;

namespace Uninstall.View.Question.CommonQuestionItem
{
    public partial class ComQuestionItem2View : UserControl
    {
        public ComQuestionItem2View()
        {
            InitializeComponent();
        }
    }
}
