using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TF2_Statistics_Parser
{
    static class Program
    {
        /// <summary>
        /// The language files shipped as official ones; any other file in the languages folder
        /// makes the translator tools show the unofficial-language notice.
        /// </summary>
        public static List<string> langs = new List<string>() { "english.txt" };

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
