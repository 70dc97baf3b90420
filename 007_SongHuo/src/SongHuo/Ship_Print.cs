/*
 * Prints or previews shipping notes over a range of note numbers with the report template picked
 * in the grid. On load, the form takes the starting note number from PropertyClass.AList and fills
 * the grid from the ReportFile table. Clicking Print queries each note in the range and hands its
 * rows to FastReport, either directly or through ReportClass. Ctrl+D on the Print button opens the
 * template designer instead. The ds_ds field is shared between printing and designing, so the
 * designer sees whichever note's data was fetched last.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ERP;
using System.Data.SqlClient;
using FastReport;


namespace SongHuo
{
    public partial class Ship_Print : Form
    {
        /// <summary>
        /// Database helper used for every query and update on this form.
        /// </summary>
        SqlBaseClass G_SqlClass = new SqlBaseClass();
        /// <summary>
        /// Starts empty and is replaced by each note's query result in btnPrint_Click; the Ctrl+D
        /// designer registers whatever it holds at that moment.
        /// </summary>
        DataSet ds_ds = new DataSet();
        public Ship_Print()
        {

            InitializeComponent();

        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Ship_Print_Load(object sender, EventArgs e)
        {
            // The caller must put at least one item in AList before showing the form; clearing it
            // afterwards means the next opening needs a fresh value.
            this.First_Ship_no.Text = PropertyClass.AList[0].ToString();
            PropertyClass.AList.Clear();
            this.dGv.DataSource = G_SqlClass.GetDs("select Id,ReportName,ReportFile from ReportFile where ReportType='Ship' Order by Id").Tables[0].DefaultView;
            // Assumes at least three 'Ship' report rows, and makes the third one (index 2) the
            // default selection.
            dGv.CurrentCell = dGv.Rows[2].Cells["ReportName"];
        }

        private void First_Ship_no_Leave(object sender, EventArgs e)
        {
            // Copying the start number into the end box makes the default range a single note,
            // e.g. "S100" to "S100".
            this.Last_Ship_no.Text = this.First_Ship_no.Text;

        }

        /// <summary>
        /// Reads the selected row's ReportFile value before checking the key, so any key pressed on
        /// the button needs a current grid row.
        /// </summary>
        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            //DESIGN模式报表文件名
            string strReportName = dGv.Rows[dGv.CurrentRow.Index].Cells["ReportFile"].Value.ToString();
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
            {
                // Export_Ship is designed straight from its .frx file with ds_ds registered and
                // the "Table" source enabled. Other templates go through ReportClass with the
                // binding source.
                if (strReportName == "Export_Ship")
                {
                    Report report = new Report();
                    report.Load(Application.StartupPath + "\\Reports\\Export_Ship.frx");
                    report.RegisterData(this.ds_ds);
                    report.GetDataSource("Table").Enabled = true;
                    report.Design();
                    report.Dispose();
                }
                else
                {
                    ReportClass.FastReportDesigner(this.bindingSource_Ship, strReportName);
                }
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            #region
            // BETWEEN compares the trimmed texts as strings, so "S001" to "S003" also takes
            // "S002". Single quotes are doubled before they are put into the literal.
            string sql = "select Ship_no from Ship_Main where  Ship_no  between    '" + First_Ship_no.Text.Trim().Replace("'", "''") + "' and '" + Last_Ship_no.Text.Trim().Replace("'", "''") + "' ";
            // Each subquery is correlated on the outer row's Cust_no and goes through the client's
            // txtReportTitleCauda to Cust_RptSet, adding the group and company header fields under
            // the aliases written here.
            string exsql1 = "(select group_com_name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as group_com_name,";
            exsql1 += " (select group_com_English_Name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as group_com_English_Name, ";
            exsql1 += "(select group_com_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as group_com_Adress, ";
            exsql1 += " (select group_com_English_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as group_com_English_Address,";
            exsql1 += "(select group_com_Telephone from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as group_com_Telephone,";
            exsql1 += "(select com_name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as com_name,";
            exsql1 += " (select com_English_Name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as com_English_Name, ";
            exsql1 += "(select com_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as com_Adress,";
            exsql1 += " (select com_English_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as com_English_Address,";
            exsql1 += "(select com_Telephone from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=Cust_no) as com_Telephone";
            // Two per-client flags, CheckPrintPrice and checkPrintSpec, are selected the same way
            // for the template to read.
            string exsql2 = "(select CheckPrintPrice  from FrmClient  where txtClientCode=Cust_no) as CheckPrintPrice";
            string exsql3 = "(select checkPrintSpec  from FrmClient  where txtClientCode=Cust_no) as checkPrintSpec";
            DataSet notes = G_SqlClass.GetDs(sql);
            // Notes are handled one at a time, so a range of three notes yields three separate
            // print jobs or previews.
            for (int i = 0; i < notes.Tables[0].Rows.Count; i++)
            {
                // Style 23 in CONVERT gives yyyy-mm-dd, and the date is exposed under two aliases.
                // txtShbz comes from the order that each detail line refers to.
                string sql1 = "select *,CONVERT(varchar(100),Ship_Detail.Ship_Date, 23) as Ship_Date1,CONVERT(varchar(100),Ship_Detail.Ship_Date, 23) as Ship_Date2,"
                 + exsql1 + "," + exsql2 + "," + exsql3 + ",(select txtShbz from Orders where Orders.txtOrderhm in (SHip_Detail.txtOrderhm) ) as 'txtShbz' from Ship_Main join SHip_Detail  on Ship_Main.Ship_no=SHip_Detail.Ship_no";
                sql1 = sql1 + " where  Ship_Main.Ship_no='" + notes.Tables[0].Rows[i][0].ToString().Replace("'", "''") + "' Order by Ship_Detail_Id Asc";
                // Overwriting the field leaves the last note's data in place for a later Ctrl+D
                // design session.
                ds_ds = G_SqlClass.GetDs(sql1);
                this.bindingSource_Ship.DataSource = ds_ds.Tables[0];
                string strReportName = dGv.Rows[dGv.CurrentRow.Index].Cells["ReportFile"].Value.ToString();
                // When checked, output goes to the printer with no print dialog. Otherwise each
                // note is shown in a preview window.
                if (checkBox_Print.Checked == true)
                {
                    #region
                    if (strReportName == "Export_Ship")
                    {
                        Report report = new Report();
                        report.Load(Application.StartupPath + "\\Reports\\" + strReportName + ".frx");
                        report.RegisterData(ds_ds);
                        report.PrintSettings.ShowDialog = false;
                        report.Print();
                        report.Dispose();
                    }
                    else
                    {
                        // Direct printing asks ReportClass for the template name with "_ZZ"
                        // appended, not the name used for preview.
                        ReportClass.FastReportPrint(this.bindingSource_Ship, strReportName + "_ZZ");
                        // Only the ReportClass branches mark the note as printed. The Export_Ship
                        // branches leave PrintStatus unchanged.
                        PrintStatus(notes.Tables[0].Rows[i][0].ToString());
                    }
                    #endregion
                }
                else
                {
                    #region
                    if (strReportName == "Export_Ship")
                    {
                        Report report = new Report();
                        report.Load(Application.StartupPath + "\\Reports\\" + strReportName + ".frx");
                        report.RegisterData(ds_ds);
                        report.Show();
                        report.Dispose();
                    }
                    else
                    {
                        ReportClass.FastReportShow(this.bindingSource_Ship, strReportName);
                        PrintStatus(notes.Tables[0].Rows[i][0].ToString());
                    }
                    #endregion

                }
            }
            #endregion

        }
        /// <summary>
        /// Sets PrintStatus to '*' on the note's header row. A null number is treated as an empty
        /// string, and quotes are doubled.
        /// </summary>
        private void PrintStatus(string str_Ship_no)
        {
            string sql = "update Ship_Main set PrintStatus='*' where Ship_no='" + (str_Ship_no ?? "").Replace("'", "''") + "'";
            G_SqlClass.GetExecute(sql);
        }
    }
}
