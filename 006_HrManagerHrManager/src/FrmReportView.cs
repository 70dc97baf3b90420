/*
 * Holds a preview form that shows a ready Crystal ReportDocument in a docked viewer once the
 * window loads, and its subclasses. The Frmrsbb previews take a report that Frmrsbb already
 * filled. Each single-employee print dialog builds its report in the base-constructor argument:
 * Fill queries rows for one key into a named table of a data set and sets that set as the report's
 * data source. For the two employee cards, Card first adds the photo bytes to the data set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using ERP;

namespace HrManager.HrManager
{
    /// <summary>A preview window: shows one Crystal report in a viewer when it opens.</summary>
    public class FrmReportView : Form
    {
        private readonly ReportDocument report;
        protected readonly CrystalReportViewer crystalReportViewer1 = new CrystalReportViewer();

        protected FrmReportView(string title, ReportDocument report)
        {
            this.report = report;
            Text = title;
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            crystalReportViewer1.Name = "crystalReportViewer1";
            crystalReportViewer1.Dock = DockStyle.Fill;
            Controls.Add(crystalReportViewer1);
        }

        /// <summary>
        /// The report is given to the viewer at load rather than in the constructor, so loading and
        /// rendering it happens once the window is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            crystalReportViewer1.ReportSource = report;
        }

        /// <summary>Fills the table of the data set with the rows of the query for the key and sets them on the report.</summary>
        protected static ReportDocument Fill(ReportDocument report, DataSet ds, string table, string sql, string key)
        {
            // Given a connection string, the adapter makes its own connection, which Fill opens
            // and closes.
            SqlDataAdapter da = new SqlDataAdapter(sql, PropertyClass.GetConStr);
            // Each query uses @key, so a null key is sent as an empty string rather than leaving
            // the parameter undefined.
            da.SelectCommand.Parameters.AddWithValue("@key", key ?? "");
            // Rows go into the named table; if the data set has no table of that name, Fill
            // creates it from the query's columns.
            da.Fill(ds, table);
            report.SetDataSource(ds);
            return report;
        }

        /// <summary>The employee's card data: the photo file (if there is one) as the myLogo row.</summary>
        protected static DataSet_Employee Card(string photo)
        {
            DataSet_Employee ds = new DataSet_Employee();
            string path = (photo ?? "").Replace('\\', Path.DirectorySeparatorChar);
            // With no photo file the myLogo table stays empty and the card shows without a
            // picture.
            if (File.Exists(path)) ds.myLogo.AddmyLogoRow(File.ReadAllBytes(path));
            return ds;
        }
    }

    // The previews of Frmrsbb, each showing the report it filled.
    public class FrmYGLY : FrmReportView { public FrmYGLY(Frmrsbb f) : base("员工花名册(按工号)", f.cr1) { } }
    public class FrmYGLY_GH_BM : FrmReportView { public FrmYGLY_GH_BM(Frmrsbb f) : base("员工花名册(按部门)", f.cr2) { } }
    public class FrmYGLY_GH : FrmReportView { public FrmYGLY_GH(Frmrsbb f) : base("员工来源统计表", f.cr3) { } }
    public class FrmCs_NewYg : FrmReportView { public FrmCs_NewYg(Frmrsbb f) : base("新进人员名单", f.Cs_NewYg) { } }
    public class FrmLCprint_two : FrmReportView { public FrmLCprint_two(Frmrsbb f) : base("离厂人员名单", f.cr5) { } }
    public class FrmGWJL : FrmReportView { public FrmGWJL(Frmrsbb f) : base("岗位人员名单", f.cr6) { } }
    public class FrmZFJL_ALL : FrmReportView { public FrmZFJL_ALL(Frmrsbb f) : base("奖惩人员名单", f.cr7) { } }
    public class FrmQZJL : FrmReportView { public FrmQZJL(Frmrsbb f) : base("员工请假记录表", f.cr8) { } }

    // The print dialogs: one employee's card or records.
    public class FrmPrint : FrmReportView
    {
        /// <summary>
        /// Employee card: the YGXXB rows for the staff number txtGh fill the YGXXB table of the
        /// card data set.
        /// </summary>
        public FrmPrint(string gh, string photo)
            : base("员工资料打印", Fill(new CrystalReport_YGXX(), Card(photo), "YGXXB", "select * from YGXXB where txtGh=@key", gh)) { }
    }

    public class FrmPrintYGLZMD : FrmReportView
    {
        /// <summary>
        /// Loads rows of LZYGMD into the table named YGXXB, so the resigned-staff card reads the
        /// same table name as the employee card.
        /// </summary>
        public FrmPrintYGLZMD(string gh, string photo)
            : base("离职员工资料打印", Fill(new CrystalReport_YGLZMD(), Card(photo), "YGXXB", "select * from LZYGMD where txtGh=@key", gh)) { }
    }

    public class FrmQZJLprint : FrmReportView
    {
        public FrmQZJLprint(string ygbh)
            : base("请假记录打印", Fill(new CrystalReport_QZJL(), new DataSet_QZJL(), "QZJL", "select * from QZJL where txtYgbh=@key", ygbh)) { }
    }

    public class FrmprinGSJL : FrmReportView
    {
        /// <summary>
        /// A plain DataSet is used here, so Fill creates table GSJL with whatever columns the query
        /// returns.
        /// </summary>
        public FrmprinGSJL(string ygbh)
            : base("工伤记录打印", Fill(new CrystalReport_GSJL(), new DataSet(), "GSJL", "select * from GSJL where txtYgbh=@key", ygbh)) { }
    }

    public class FrmprintZFJL : FrmReportView
    {
        public FrmprintZFJL(string ygbh)
            : base("奖惩记录打印", Fill(new CrystalReport_ZFJL(), new DataSet_ZFJL(), "ZFJL", "select * from ZFJL where txtYgbh=@key", ygbh)) { }
    }

    public class FrmpringZWJL : FrmReportView
    {
        /// <summary>
        /// As with GSJL, table ZWJL is created from the query's columns.
        /// </summary>
        public FrmpringZWJL(string ygbh)
            : base("职务记录打印", Fill(new CrystalReport_ZWJL(), new DataSet(), "ZWJL", "select * from ZWJL where txtYgbh=@key", ygbh)) { }
    }
}
