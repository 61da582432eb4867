using System;
using System.IO;
using System.Windows.Forms;

namespace Seltania
{
    static class Program
    {
        /// <summary>
        /// The start of the app; the tmp folder is made first, since the writers under it assume it exists.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.CreateDirectory("tmp");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new f_Startup());
        }
    }
}
