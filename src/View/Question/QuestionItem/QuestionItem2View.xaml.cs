/*
 * Answer panel for a survey question, with its whole layout defined in XAML.
 */
using System.Windows.Controls;

namespace Uninstall.View.Question.QuestionItem
{
    public partial class QuestionItem2View : UserControl
    {
        public QuestionItem2View()
        {
            InitializeComponent();
        }
    }
}
