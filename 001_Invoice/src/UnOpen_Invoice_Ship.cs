/*
 * A report form for shipments that have no invoice number but do have a Ret_Date. The user picks a
 * ship-date range and, optionally, a range of customer codes. On load, both customer combo boxes
 * are filled from FrmClient while MyDataGrid_Status is false, so their change handlers stay silent
 * during binding. Leaving a combo, or changing its selection, writes the customer name into the
 * read-only box beside it. The confirm button builds one of two SQL queries from these inputs: the
 * 浏览 radio button sends the rows to ReportClass.FastReportShow, and the Excel radio button sends
 * them to commUse.DataGridViewExportToExcel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SongHuo;
using System.Data.SqlClient;
using ERP;

namespace Invoice
{
    public partial class UnOpen_Invoice_Ship : Form
    {
        /// <summary>
        ///必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Runs the SQL strings built in this form and returns DataSets; the Leave handlers and
        /// btnPrint_Click read Tables[0] from them.
        /// </summary>
        SqlBaseClass G_SqlExecute = new SqlBaseClass();
        CommonUse commUse = new CommonUse();
        /// <summary>
        /// Binds the client query to the customer combo boxes in QueryKhmc1 and QueryKhmc2.
        /// </summary>
        WinOperationClass G_OperationForm = new WinOperationClass();
        public UnOpen_Invoice_Ship()
        {
            InitializeComponent();
        }
        private void UnOpen_Invoice_Ship_Load(object sender, EventArgs e)
        {
            // Stays false while both combos are bound, so the SelectedValueChanged handlers do not
            // overwrite the name boxes with values that appear during data binding.
            MyDataGrid_Status = false;
            QueryKhmc1();
            QueryKhmc2();
            MyDataGrid_Status = true;
        }
        #region 查询
        /// <summary>
        /// 查询客户名称
        /// </summary>
        private void QueryKhmc1()
        {
            // Rows are ordered by client code, so the list runs in the same order as the BETWEEN
            // range the two combos define.
            string query = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(query, txt_Cust_no1, "txtClientCode", "txtClientName");
            // Clears the text after binding so no customer is preselected; with both combos empty,
            // the query adds no customer filter.
            this.txt_Cust_no1.Text = "";
        }
        /// <summary>
        /// 查询客户名称
        /// </summary>
        private void QueryKhmc2()
        {
            string query = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(query, txt_Cust_no2, "txtClientCode", "txtClientName");
            this.txt_Cust_no2.Text = "";
        }
        #endregion
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Closing this form shows the main window again through the static ERP.FrmMain.frmmain
        /// reference.
        /// </summary>
        private void UnOpen_Invoice_Ship_FormClosed(object sender, FormClosedEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }

        /// <summary>
        /// Copies the combo's SelectedValue into KhmcName1. Convert.ToString turns a null value
        /// into an empty string.
        /// </summary>
        private void txt_Cust_no1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status == true)
            {
                this.KhmcName1.Text = Convert.ToString(txt_Cust_no1.SelectedValue);
            }
        }
        private void txt_Cust_no2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status == true)
            {
                this.KhmcName2.Text = Convert.ToString(txt_Cust_no2.SelectedValue);
            }
        }
        /// <summary>
        /// Looks up the name for a code typed by hand, trimmed, with single quotes doubled so the
        /// code stays inside the SQL literal.
        /// </summary>
        private void txt_Cust_no1_Leave(object sender, EventArgs e)
        {
            string str = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "'";
            DataSet Ds = new DataSet();
            Ds = G_SqlExecute.GetDs(str);
            // When no client matches, KhmcName1 keeps whatever text it already had.
            if (Ds.Tables[0].Rows.Count > 0)
            {
                this.KhmcName1.Text = Ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }
        private void txt_Cust_no2_Leave(object sender, EventArgs e)
        {
            string str = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "'";
            DataSet Ds = new DataSet();
            Ds = G_SqlExecute.GetDs(str);
            if (Ds.Tables[0].Rows.Count > 0)
            {
                this.KhmcName2.Text = Ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }

        }
        /// <summary>
        /// Pressing Enter moves focus from the first customer code to the second; the second then
        /// moves it to the print button.
        /// </summary>
        private void txt_Cust_no1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txt_Cust_no2.Focus();
            }

        }
        private void txt_Cust_no2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnPrint.Focus();
            }

        }
        /// <summary>
        /// Upper-cases only ASCII a–z as they are typed, so 'c' becomes 'C' and every other key
        /// passes through unchanged.
        /// </summary>
        private void txt_Cust_no1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar <= 'z') && (e.KeyChar >= 'a'))
                e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void txt_Cust_no2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar <= 'z') && (e.KeyChar >= 'a'))
                e.KeyChar = Char.ToUpper(e.KeyChar);

        }
        //声明变量
        bool MyDataGrid_Status;
        /// <summary>
        /// Holds the assembled SQL only while a click is handled; each branch sets it back to null
        /// afterwards.
        /// </summary>
        string query_num;
        /// <summary>
        /// 确定查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string qry;
            // Scalar subqueries from the company table repeat the company name, English name,
            // address and phone on every row, so the report can print a header.
            string sCompany = "(select com_name from company) as com_name,(select com_English_Name FROM company) as com_English_Name, ";
            sCompany += "(select com_Address FROM company) as com_Adress,(select com_Telephone FROM company) as com_Telephone";

            #region 查询浏览
            if (rBtPrintView.Checked == true)
            {
                // The end date is sent as a day string followed by ' 23:59:59.000', so shipments
                // made at any time on the end day fall inside the range.
                string s_Ship_date = "   Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";
                // A BETWEEN on customer codes from the two combos: the codes are compared as
                // strings, so the range runs from the first code to the second, bounds included.
                string s_Cust_no = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "'  ";
                // Keeps only shipments with no Invoice_no and a non-null Ret_Date; it begins with
                // "and" because it is appended straight after a date or customer clause.
                string s_Invoice = " and Ship_Main.Invoice_no  is null  and Ret_Date  is not  NULL ";
                // Amount is computed per row as txtSj times Ship_Qty. The chosen start and end
                // dates are returned as columns so the report can show them.
                qry = "select Ship_Main.[Ship_no],CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as Ship_Date,[txtOrderhm], [txtCpbh],"
                   + " [txtBoxPm], [KhmcCode],[KhmcName], [txtKhdh], [cmbSyname], [txtZj], [txtScc],"
                   + " [dateSdy], [txtSdsl], [Order_Qty_Owe], [Ship_Qty], [txtBll], [txtSj], [txtDz], (txtSj*Ship_Qty) as [Amount], [Twei], [Check_no], [Area], [Ret_Date],"
                   + sCompany + ",'" + dTpStart.Value.ToString("yyyy-MM-dd") + "' as dTpStart,'" + dTpEnd.Value.ToString("yyyy-MM-dd") + "' as dTpEnd "
                   + " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";
                if (rBtPrintView.Checked == true)
                {
                    // Both customer codes filled applies the date range, the customer range and
                    // the invoice condition together.
                    if (!string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                    {
                        query_num = qry + s_Ship_date + " and " + s_Cust_no + s_Invoice + " Order by KhmcCode";
                        DataSet ds = new DataSet();
                        ds = G_SqlExecute.GetDs(query_num);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            bindingSource_Ship_Report.DataSource = ds.Tables[0];
                            ReportClass.FastReportShow(bindingSource_Ship_Report, "UnOpen_Invoice_Ship");
                        }
                        else
                        {
                            MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop);
                        }
                        // ds.Clear empties the rows only after FastReportShow has returned.
                        query_num = null;
                        ds.Clear();
                    }
                    // Both customer codes empty filters by date alone. If exactly one code is
                    // filled, neither branch runs and the click does nothing, with no message
                    // shown.
                    if (string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                    {
                        query_num = qry + s_Ship_date + s_Invoice + " Order by KhmcCode";
                        DataSet ds = new DataSet();
                        ds = G_SqlExecute.GetDs(query_num);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            bindingSource_Ship_Report.DataSource = ds.Tables[0];
                            ReportClass.FastReportShow(bindingSource_Ship_Report, "UnOpen_Invoice_Ship");
                        }
                        else
                        {
                            MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop);
                        }
                        query_num = null;
                        ds.Clear();
                    }
                }
            }
            #endregion
            #region 查询Excel
            // The radio buttons share groupBox1, so at most one is checked; 浏览 is checked by
            // default.
            if (rBtExcel.Checked == true)
            {

                string s_Ship_date = "   Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";
                string s_Cust_no = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";
                string s_Invoice = " and Ship_Main.Invoice_no  is null  and Ret_Date  is not  NULL ";
                // The Chinese aliases become the column names of the DataSet passed to the export.
                // Each Orders field comes from a correlated subquery matched on txtOrderhm. 指送地址
                // takes the first zshkEdit row whose khdh equals the order's cmbShdd.
                qry = "select [KhmcCode] as '客户编号' ,Ship_Main.[Cust_Name] as '客户名称',Ship_Main.[Ship_no] as '送货单号',CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as '送货日期',[txtOrderhm] as '工单编号', [txtKhdh] as '客户订号(PO)',"
                       + " [txtZj] as '纸质',[cmbSyname] as '箱型',  [txtScc] as '尺寸',[txtBoxPm] as '品名(货号)', "
                       + " [txtDz] as '单重', [Twei] as '重量',[txtSdsl] as '工单数量',[Ship_Qty] as '送货数量',[txtBll] as '士碑',[txtSj] as '单价', (txtSj*Ship_Qty) as '金额',Ship_Main.[Ship_Adress] as '送货地址',(select ZsccL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长',"
                       + " (select ZsccW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽',(select ZsccH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高',(select txtL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长(Inch)',"
                       + " (select txtW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽(Inch)',(select txtH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高(Inch)',(select blWxl_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料长(mm)',"
                       + " (select blWxl_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料宽(mm)',(select blWxl_Sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料量',(select kb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽剖',"
                       + " (select cb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长剖',(select fzWxL_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽(Inch)',(select fzWxL_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长(Inch)',"
                       + " (select fzWxL_sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸备料量',(select OpenA from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽剖',(select OpenB from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长剖',"
                       + " (select cmbSy from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '箱型代码',(select txtSdpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '受订配方',(select txtScpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '生产配方',"
                       + " (select cmbShdd from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '指送代号',(select Top 1 txtkhmc from zshkEdit where zshkEdit.khdh=(select cmbShdd from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm)) as '指送地址',"
                       + " (select txtZbyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸板要求',(select txtZsyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸箱要求',(select txtShbz from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '送货备注'"
                       + " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";

                // Same customer-range rule as the report branch: both codes filled gives a range,
                // both empty gives no customer filter, and exactly one filled does nothing.
                if (!string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                {
                    query_num = qry + s_Ship_date + " and " + s_Cust_no + s_Invoice + " Order by KhmcCode";
                    DataSet ds = new DataSet();
                    ds = G_SqlExecute.GetDs(query_num);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        commUse.DataGridViewExportToExcel(ds, "未开发票的送货单报表");
                    }
                    else
                    {
                        MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop);
                    }
                    query_num = null;
                }
                if (string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                {
                    query_num = qry + s_Ship_date + s_Invoice + " Order by KhmcCode";
                    DataSet ds = new DataSet();
                    ds = G_SqlExecute.GetDs(query_num);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        commUse.DataGridViewExportToExcel(ds, "未开发票的送货单报表");
                    }
                    else
                    {
                        MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop);
                    }
                    query_num = null;
                }

            }
            #endregion
        }

        /// <summary>
        /// Ctrl+D on the print button opens the report designer for the same report name with the
        /// current binding source. That source holds data only after a report query has been run in
        /// this session.
        /// </summary>
        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D) ReportClass.FastReportDesigner(bindingSource_Ship_Report, "UnOpen_Invoice_Ship");
        }
    }
}
