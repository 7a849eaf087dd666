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
                // Falls back to launching Internet Explorer if the shell launch throws; a second
                // failure propagates.
                System.Diagnostics.Process.Start("iexplore.exe", webSite);
            }
        }

        
    }
}
