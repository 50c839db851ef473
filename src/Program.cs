/*
 * Starts the Windows Forms application with visual styles enabled and runs PackageForm as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace AUI2_Package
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
            Application.Run(new PackageForm());
        }
    }
}
