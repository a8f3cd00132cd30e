/*
 * Survey page control whose content comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace Uninstall.View.Question
{
    public partial class QuestionMainView : UserControl
    {
        public QuestionMainView()
        {
            InitializeComponent();
        }
    }
}
