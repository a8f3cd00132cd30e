namespace Uninstall.ViewModel
{
    /// <summary>
    /// Backs the page shown after submit while the program is removed; it only shows a text.
    /// </summary>
    public class UninstallingViewModel : ViewModelBase
    {
    }
}
