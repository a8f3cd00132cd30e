/*
 * Option panel for a survey question; only InitializeComponent runs, loading its XAML layout.
 */
using System.Windows.Controls;

namespace Uninstall.View.Question.CommonQuestionItem
{
    public partial class ComQuestionItem4View : UserControl
    {
        public ComQuestionItem4View()
        {
            InitializeComponent();
        }
    }
}
