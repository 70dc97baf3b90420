/*
 * Lets the user pick an invoice date range and, optionally, a customer code range, then sums
 * Invoice amounts per customer, currency and month and either previews the result as a report or
 * exports it to Excel. On load both customer combo boxes are filled from FrmClient while a flag
 * keeps their change handlers from writing into the read-only name boxes. After that, picking or
 * leaving a combo updates the matching name box. The print button builds SQL text from the pickers
 * and combo text, runs it through the shared SQL helper and hands the rows to the report's binding
 * source or to the Excel exporter.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Invoice
{
    public partial class Invoice_Year_Report : Form
    {
        public Invoice_Year_Report()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared helper for every query on this form: the Leave lookups and both output paths call
        /// its GetDs.
        /// </summary>
        ERP.SqlBaseClass G_SqlExecute = new ERP.SqlBaseClass();
        ERP.CommonUse commUse = new ERP.CommonUse();
        ERP.WinOperationClass G_OperationForm = new ERP.WinOperationClass();
        #region 定义自定义变量
        /// <summary>
        /// False while the combos are being bound, so SelectedValueChanged events raised during
        /// binding do not fill the name boxes; true afterwards.
        /// </summary>
        private bool MyDataGrid_Status;
        
       
        /// <summary>
        /// Holds the SQL text of the current print run and is set back to null after each query.
        /// </summary>
        private string query_num;
        #endregion
        private void Invoice_Year_Report_Load(object sender, EventArgs e)
        {
            
            // The flag must be lowered before binding and raised only after both combos are
            // filled.
            MyDataGrid_Status = false;
            QueryKhmc1();
            QueryKhmc2();
            MyDataGrid_Status = true;
        }
        //查询客户名称
        private void QueryKhmc1()
        {
            string SqlType1 = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(SqlType1, txt_Cust_no1, "txtClientCode", "txtClientName");
            // Emptying the text leaves no customer chosen, so a print with both boxes untouched
            // takes the all-customers branch.
            txt_Cust_no1.Text = "";
        }
        private void QueryKhmc2()
        {
            string SqlType2 = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(SqlType2, txt_Cust_no2, "txtClientCode", "txtClientName");
            txt_Cust_no2.Text = "";
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /*****************************0001*******************************/
        private void txt_Cust_no1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores the events raised while Load is still binding the list.
            if (MyDataGrid_Status)
            {
                KhmcName1.Text = Convert.ToString(txt_Cust_no1.SelectedValue);
            }
        }

        private void txt_Cust_no2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status)
            {
                KhmcName2.Text = Convert.ToString(txt_Cust_no2.SelectedValue);
            }
        }
        private void txt_Cust_no1_Leave(object sender, EventArgs e)
        {
            // Looks up the code as typed; doubling single quotes keeps it inside the SQL string
            // literal.
            string SqlType1 = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "'";
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(SqlType1);
            // When no client has that code, the name box keeps whatever it showed before.
            if (ds.Tables[0].Rows.Count > 0)
            {
                KhmcName1.Text = ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }

        private void txt_Cust_no2_Leave(object sender, EventArgs e)
        {
            string SqlType2 = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "'";
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(SqlType2);
            if (ds.Tables[0].Rows.Count > 0)
            {
                KhmcName2.Text = ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }
        private void txt_Cust_no1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the first code box to the second, and from there to the print
            // button.
            if (e.KeyCode == Keys.Return)
            {
                txt_Cust_no2.Focus();
            }
        }

        private void txt_Cust_no2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPrint.Focus();
            }
        }

        private void txt_Cust_no1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII a to z are uppercased as they are typed; every other key passes through
            // unchanged.
            if (e.KeyChar <= 'z' && e.KeyChar >= 'a')
                e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void txt_Cust_no2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar <= 'z' && e.KeyChar >= 'a')
                e.KeyChar = Char.ToUpper(e.KeyChar);
        }
        
        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D on the print button opens the report designer on the same binding source and
            // report name the preview uses.
            if ((e.Modifiers == System.Windows.Forms.Keys.Control) && (e.KeyCode == System.Windows.Forms.Keys.D))
                ERP.ReportClass.FastReportDesigner(bindingSource_Invoice_Report, "Invoice_Year_Report");
        }
        /*****************************0002*******************************/
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string x;
            // Company columns are added to every result row as scalar subqueries so the report can
            // print them alongside the totals.
            x = "(select com_name from company) as com_name,(select com_English_Name FROM company) as com_English_Name, ";
            x += "(select com_Address FROM company) as com_Adress,(select com_Telephone FROM company) as com_Telephone";
            string conn1, conn2, con3, con4;//临时条件
            DataSet ds;
                
                // The end date is sent as 'yyyy-MM-dd' + ' 23:59:59.000', so the SQL concatenation
                // makes invoices at any time on the end day match.
                conn1 = "   Invoice_Date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'" + "+' 23:59:59.000' ";
                // The code range is inclusive at both ends and compares codes as strings.
                conn2 = "  KhmcCode between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";
                // Style 120 formats a date as yyyy-mm-dd hh:mi:ss, so the first 7 characters are
                // the year and month and each group is one customer, currency and month.
                con3 = " group by khmcCode,KhmcName,MonenyTypeCode,MonenyTypeName,convert(char(7),Invoice_Date,120) Order by convert(char(7),Invoice_Date,120) ";
                // Amount is the sum of Ship_Qty times txtSj over the invoices in each group.
                con4 = "select  khmcCode,KhmcName,MonenyTypeCode,MonenyTypeName,convert(char(7),Invoice_Date,120) as 'Month',sum(Ship_Qty*txtSj) as 'Amount', ";
                // The chosen dates are repeated as constant columns so the report can show the
                // period it covers.
                con4 = con4 + x + ",'" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' as dTpStart,'" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "' as dTpEnd ";
                con4 = con4 + " from   Invoice where ";
                
                    // The two radio buttons share one group box, so at most one of the preview and
                    // Excel branches runs.
                    if (rBtPrintView.Checked)
                    {
                        // The customer filter is applied only when both codes are filled; with
                        // both empty all customers are included; with just one filled neither
                        // branch runs and no message appears.
                        if (txt_Cust_no1.Text.Trim() != "" && txt_Cust_no2.Text.Trim() != "")
                        {
                            query_num = con4 + conn1 + " and " + conn2 + con3;

                            ds = new DataSet();
                            ds = G_SqlExecute.GetDs(query_num);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // The preview and the Ctrl+D designer read their data from this
                                // binding source.
                                bindingSource_Invoice_Report.DataSource = ds.Tables[0];
                                ERP.ReportClass.FastReportShow(bindingSource_Invoice_Report, "Invoice_Year_Report");
                            }
                            else
                            {
                                MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                            }
                            query_num = null;
                            ds.Clear();
                        }
                        if (txt_Cust_no1.Text.Trim() == "" && txt_Cust_no2.Text.Trim() == "")
                        {

                            query_num = con4 + conn1 +  con3;
                            ds = new DataSet();
                            ds = G_SqlExecute.GetDs(query_num);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                bindingSource_Invoice_Report.DataSource = ds.Tables[0];
                                ERP.ReportClass.FastReportShow(bindingSource_Invoice_Report, "Invoice_Year_Report");
                            }
                            else
                            {
                                MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                            }
                            query_num = null;
                            ds.Clear();
                        }
                    }
                    if (rBtExcel.Checked)
                    {
                        if (txt_Cust_no1.Text.Trim() != "" && txt_Cust_no2.Text.Trim() != "")
                        {
                            // The Excel path rebuilds its conditions and select list: columns
                            // carry Chinese aliases for the sheet headers, and the company and
                            // date-range columns are left out.
                            conn1 = "   Invoice_Date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'" + "+' 23:59:59.000' ";
                            conn2 = "  KhmcCode between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";
                            con3 = " group by khmcCode,KhmcName,MonenyTypeCode,MonenyTypeName,convert(varchar(7),Invoice_Date,120) Order by convert(varchar(7),Invoice_Date,120) ";
                            con4 = "select  khmcCode as '客户编号',KhmcName as '客户名称',MonenyTypeCode as '币别',MonenyTypeName as '币别类型',convert(varchar(7),Invoice_Date,120) as '月份',sum(Ship_Qty*txtSj) as '金额'  from   Invoice where ";
                            // Same query shape as the preview, but the result goes to Excel
                            // instead of the report.
                            query_num = con4 + conn1 + " and " + conn2 + con3;

                            ds = new DataSet();
                            ds = G_SqlExecute.GetDs(query_num);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // The whole DataSet is passed to the exporter together with the
                                // title text.
                                commUse.DataGridViewExportToExcel(ds, "发票按月汇总表");
                            }
                            else
                            {
                                MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                            }
                            query_num = null;
                        }
                        if (txt_Cust_no1.Text.Trim() == "" && txt_Cust_no2.Text.Trim() == "")
                        {

                            // All-customers export: the same select and grouping as above, without
                            // the code range condition.
                            conn1 = "   Invoice_Date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'" + "+' 23:59:59.000' ";
                            con3 = " group by khmcCode,KhmcName,MonenyTypeCode,MonenyTypeName,convert(varchar(7),Invoice_Date,120) Order by convert(varchar(7),Invoice_Date,120) ";
                            con4 = "select  khmcCode as '客户编号',KhmcName as '客户名称',MonenyTypeCode as '币别',MonenyTypeName as '币别类型',convert(varchar(7),Invoice_Date,120) as '月份',sum(Ship_Qty*txtSj) as '金额'  from   Invoice where ";

                            query_num = con4 + conn1  + con3;

                            ds = new DataSet();
                            ds = G_SqlExecute.GetDs(query_num);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                commUse.DataGridViewExportToExcel(ds, "发票按月汇总表");
                            }
                            else
                            {
                                MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                            }
                            query_num = null;
                        }

                    }

                

        }
        private void Invoice_Year_Report_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form brings the main window reached through the static FrmMain.frmmain
            // field back into view.
            ERP.FrmMain.frmmain.Show();
          
        }
    }
}
