/*
 * First page the main window shows; its layout comes from XAML.
 */
using System.Windows.Controls;

namespace Uninstall.View.Question
{
    public partial class SelectedModuleView : UserControl
    {
        public SelectedModuleView()
        {
            InitializeComponent();
        }
    }
}
