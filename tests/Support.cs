using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ERP.Tests
{
    /// <summary>
    /// The SQL Server stand-in for the whole test run: started once on a free port with a fresh
    /// database file (created from ERP.sql); PropertyClass.GetConStr points at it.
    /// </summary>
    public static class Db
    {
        private static readonly object gate = new object();
        private static Process server;

        public static void Start()
        {
            lock (gate)
            {
                if (server != null) return;
                string dir = Path.Combine(Path.GetTempPath(), "erp-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                ProcessStartInfo psi = new ProcessStartInfo("dotnet",
                    "\"" + Path.Combine(Application.StartupPath, "SqlServer", "SqlServer.dll") + "\" 0 \"" + Path.Combine(dir, "ERP.db") + "\"");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                server = Process.Start(psi);
                string line;
                while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("Listening on ")) { }
                if (line == null) throw new InvalidOperationException("the SQL Server stand-in did not start");
                string port = line.Substring(line.LastIndexOf(':') + 1).Trim();
                new System.Threading.Thread(() => server.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
                new System.Threading.Thread(() => server.StandardError.ReadToEnd()) { IsBackground = true }.Start();
                PropertyClass.GetConStr = "Data Source=127.0.0.1," + port + ";Initial Catalog=ERP;User ID=sa;Password=erp;";
                EventHandler stop = (s, e) => { try { server.Kill(); } catch { } };
                AppDomain.CurrentDomain.DomainUnload += stop;
                AppDomain.CurrentDomain.ProcessExit += stop;
            }
        }

        /// <summary>Runs a query with the arguments as @p0, @p1, ...</summary>
        public static DataTable Query(string sql, params object[] args)
        {
            Start();
            using (SqlConnection con = new SqlConnection(PropertyClass.GetConStr))
            {
                SqlDataAdapter da = new SqlDataAdapter(Command(sql, con, args));
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            DataTable dt = Query(sql, args);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        public static int Exec(string sql, params object[] args)
        {
            Start();
            using (SqlConnection con = new SqlConnection(PropertyClass.GetConStr))
            {
                con.Open();
                return Command(sql, con, args).ExecuteNonQuery();
            }
        }

        private static SqlCommand Command(string sql, SqlConnection con, object[] args)
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }
    }

    /// <summary>
    /// Drives the forms: clicks, and answers the message boxes and dialogs that a click opens
    /// (a WinForms timer runs inside their modal loops).
    /// </summary>
    public static class Ui
    {
        private static readonly Type messageBoxType = typeof(Form).Assembly.GetTypes().First(t => t.Name == "MessageBoxForm");

        /// <summary>Raises the control's Click, as a click on it does (also on a hidden form).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action; each message box it opens is recorded and answered with
        /// <paramref name="answer"/> (Yes or OK), each other modal dialog is handed to
        /// <paramref name="dialog"/> and closed if still open. Returns the message texts.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> dialog = null, DialogResult answer = DialogResult.Yes)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                    seen.Add(f);
                    if (f.GetType() == messageBoxType)
                    {
                        messages.Add((string)messageBoxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        MessageBoxButtons buttons = (MessageBoxButtons)messageBoxType.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        bool yesNo = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
                        f.DialogResult = answer == DialogResult.No ? (yesNo ? DialogResult.No : DialogResult.Cancel) : (yesNo ? DialogResult.Yes : DialogResult.OK);
                    }
                    else
                    {
                        if (dialog != null) dialog(f);
                        if (f.Visible) f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }
    }

    /// <summary>The program as a logged-in operator sees it, behind FrmMain's expiry check.</summary>
    public static class Erp
    {
        public static void LogInAsAdmin()
        {
            Db.Start();
            PropertyClass.SendCodeValue = "admin";
            PropertyClass.SendNameValue = "系统管理员";
        }

        /// <summary>
        /// Builds FrmMain as the administrator, shows the sub-buttons of the menu and clicks the one
        /// that opens the form; returns the form it opened.
        /// </summary>
        public static Form OpenScreen(string menuId, string formName)
        {
            LogInAsAdmin();
            FrmMain main = new FrmMain();
            main.SetSubMenuButton(menuId);
            Ui.Click(Ui.Find<Button>(main, formName));
            return Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == formName);
        }
    }
}
