using System.Diagnostics;

namespace Datalign
{
    static class Functions
    {
        /// <summary>
        /// Hands the address to the default browser when browser is null, else to that program.
        /// </summary>
        public static void NavigateWebURL(string url, string browser)
        {
            if (browser == null)
                Process.Start(url);
            else
                Process.Start(browser, url);
        }
    }
}
