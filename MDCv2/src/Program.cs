using System;
using System.Windows.Forms;

namespace MDCv2
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes; its Load handler restores the user settings.
            Application.Run(new FormMdCv2());
        }
    }
}
