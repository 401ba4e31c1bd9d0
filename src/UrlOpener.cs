using System;
using System.Diagnostics;

namespace TaskJenga
{
    /// <summary>
    /// Opens a web address in the default browser. Mono's shell execute finds xdg-open but never
    /// runs it, so under Mono xdg-open is started directly (it honours $BROWSER).
    /// </summary>
    static class UrlOpener
    {
        public static void Open(string url)
        {
            if (Type.GetType("Mono.Runtime") == null)
            {
                Process.Start(url);
                return;
            }
            Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
        }
    }
}
