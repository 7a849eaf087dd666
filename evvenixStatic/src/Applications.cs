using System;

namespace evvenix.Static
{
    public class Applications
    {
        /// <summary>
        /// Hands the address to the shell's default handler.
        /// </summary>
        public static void OpenWebSite(string webSite)
        {
            try
            {
                System.Diagnostics.Process.Start(webSite);
            }
            catch (Exception)
            {
                // Falls back to launching Internet Explorer if the shell launch throws, or on Unix,
                // where Mono's shell launch never reaches the desktop, to xdg-open with the path's
                // separators made Unix ones; a second failure propagates.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    System.Diagnostics.Process.Start("xdg-open", "\"" + webSite.Replace('\\', '/') + "\"");
                else
                    System.Diagnostics.Process.Start("iexplore.exe", webSite);
            }
        }

        
    }
}
