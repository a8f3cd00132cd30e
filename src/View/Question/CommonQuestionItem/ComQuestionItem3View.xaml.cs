/*
 * Option panel for a survey question, with its whole layout loaded from XAML.
 */
using System.Windows.Controls;

namespace Uninstall.View.Question.CommonQuestionItem
{
    public partial class ComQuestionItem3View : UserControl
    {
        public ComQuestionItem3View()
        {
            InitializeComponent();
        }
    }
}
