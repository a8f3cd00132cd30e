using System.Linq;
using System.Windows.Controls;

namespace Uninstall.View.Question.QuestionItem
{
    public partial class ExtractQItem1View : UserControl
    {
        public ExtractQItem1View()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Tag of the checked option, or "" while none is checked.
        /// </summary>
        public string OnSelected()
        {
            RadioButton item = Options.Children.OfType<RadioButton>().FirstOrDefault(button => button.IsChecked == true);
            return item == null ? "" : (string)item.Tag;
        }
    }
}
