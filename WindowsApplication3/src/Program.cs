/*
 * Starts the Windows Forms program with visual styles on and runs Form01 as the main window until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication3
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form01());
        }
    }
}
