/*
 * Starts the Windows Forms application with FormMain as its main window, enabling visual styles
 * unless the OS major version is 5.
 */
using System;
using System.Windows.Forms;

namespace GardaNo._0
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Version vSystem = Environment.OSVersion.Version;
            if (vSystem.Major != 5)
            {
                Application.EnableVisualStyles();
            }
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
