/*
 * Answer panel for a survey question, with its whole layout defined in XAML.
 */
using System.Windows.Controls;

namespace Uninstall.View.Question.QuestionItem
{
    public partial class QuestionItem6View : UserControl
    {
        public QuestionItem6View()
        {
            InitializeComponent();
        }
    }
}
