/*
 * Opens a link by handing it to Process.Start.
 */
using System.Diagnostics;

namespace Uninstall.Utilites
{
    public static class URLTool
    {
        public static void OpenUrl(string url)
        {
            Process.Start(url);
        }
    }
}
