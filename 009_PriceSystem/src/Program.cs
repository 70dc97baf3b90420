/*
 * Entry point that turns on visual styles and the text-rendering default, then runs FrmPrice until
 * that window closes.
 */
using System;
using System.Windows.Forms;

namespace PriceSystem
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
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmPrice());
        }
    }
}
