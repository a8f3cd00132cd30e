/*
 * Page control for the removal step; its layout comes only from XAML.
 */
using System.Windows.Controls;

namespace Uninstall.View
{
    public partial class UninstallingView : UserControl
    {
        public UninstallingView()
        {
            InitializeComponent();
        }
    }
}
