/*
 * Answer panel for a survey question; InitializeComponent loads its layout from XAML.
 */
using System.Windows.Controls;

namespace Uninstall.View.Question.QuestionItem
{
    public partial class QuestionItem5View : UserControl
    {
        public QuestionItem5View()
        {
            InitializeComponent();
        }
    }
}
