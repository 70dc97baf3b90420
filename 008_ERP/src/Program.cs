using System;
using System.Windows.Forms;

namespace ERP
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both must run before any window is created; FrmMainBack hosts the login form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMainBack());
        }
    }
}
