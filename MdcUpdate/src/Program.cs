/*
 * Starts the Windows Forms application with visual styles enabled and runs the MdcUpdate window
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace MdcUpdate
{
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MdcUpdate());
        }
    }
}
