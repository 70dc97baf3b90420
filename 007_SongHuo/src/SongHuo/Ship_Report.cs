/*
 * Lets the user pick a delivery-date range and an optional customer-code range, then queries
 * shipment detail rows joined to their shipment header. The rows are either previewed through a
 * report or exported to Excel. On load both customer combo boxes are filled from the client table,
 * with a flag held false so the binding's value-change events don't write into the name boxes.
 * Choosing a code, or leaving a code box, fills the read-only name box beside it. Enter moves
 * focus from the first code to the second and then to the print button, and closing the form shows
 * the main window again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERP;
namespace SongHuo
{
    public partial class Ship_Report : System.Windows.Forms.Form
    {
        #region 调用公公的类部分
        /// <summary>
        /// Database helper used for every query in this form; each call returns a DataSet whose
        /// first table is read.
        /// </summary>
        SqlBaseClass G_SqlExecute = new SqlBaseClass();
        CommonUse commUse = new CommonUse();
        WinOperationClass G_OperationForm = new WinOperationClass();
        #endregion

        public Ship_Report()
        {
            InitializeComponent();
        }
       
        #region 定义局部使用的变量
        /// <summary>
        /// Holds the SQL text of the current report query; it is reset to null after each run.
        /// </summary>
        string query_num;
        /// <summary>
        /// False while the combo boxes are being bound on load, so their SelectedValueChanged
        /// handlers leave the name boxes alone; true afterwards.
        /// </summary>
        bool MyDataGrid_Status;
        #endregion
        #region 当窗体关闭时触发事件
        private void Ship_Report_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Brings the main window back into view whenever this form closes, whether through the
            // exit button or the window frame.
            ERP.FrmMain.frmmain.Show();
        }
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
       
        
       

        /// <summary>
        /// Builds one SELECT over shipment detail joined to shipment header and runs it once for
        /// the chosen output. The customer filter is used only when both code boxes are filled, and
        /// when both are empty the date range alone filters. If exactly one box is filled, neither
        /// branch matches and nothing is queried or shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Scalar subqueries against the company table add the company's name, English name,
            // address and telephone to every row, for use in the report header.
            string S_Companyname = "(select com_name from company) as com_name,(select com_English_Name FROM company) as com_English_Name, ";
            S_Companyname += "(select com_Address FROM company) as com_Adress,(select com_Telephone FROM company) as com_Telephone";
            string date;
            string conid;
            string strName;
            // Dates are compared as text. The start day is used at midnight, and the end day has '
            // 23:59:59.000' appended in SQL so the whole last day is included; an end of D becomes
            // 'D 23:59:59.000'.
            date = "   Ship_Main.Ship_date between '" + this.dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";//时间
            // Single quotes in the typed codes are doubled so they stay inside the SQL string
            // literal. Between is inclusive at both ends and compares the codes as strings.
            conid = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";//客户编号
            strName = "select Ship_Main.[Ship_no],CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as Ship_Date,[txtOrderhm], [txtCpbh],";
            strName += " [txtBoxPm], [KhmcCode], [txtKhdh], [cmbSyname], [txtZj], [txtScc],";
            // Amount is computed per row as unit price times shipped quantity.
            strName += " [dateSdy], [txtSdsl], [Order_Qty_Owe], [Ship_Qty], [txtBll], [txtSj], [txtDz], (txtSj*Ship_Qty) as [Amount], [Twei], [Check_no], [Area], [Ret_Date],";
            // The chosen start and end dates are echoed as constant columns so the report layout
            // can print the selected range.
            strName = strName + S_Companyname + ",'" + dTpStart.Value.ToString("yyyy-MM-dd") + "' as dTpStart,'" + dTpEnd.Value.ToString("yyyy-MM-dd") + "' as dTpEnd ";
            // The trailing where is completed below by appending the date condition and, when
            // used, the customer condition.
            strName += " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";
            if (rBtPrintView.Checked)
            {
                if (!string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                {
                    query_num = strName + date + " and " + conid;
                    DataSet CustDs = new DataSet();
                    CustDs = G_SqlExecute.GetDs(query_num);
                    if (CustDs.Tables[0].Rows.Count > 0)
                    {
                        // The result table becomes the data of the form's binding source, which
                        // the report named Ship_Report then reads for preview.
                        bindingSource_Ship_Report.DataSource = CustDs.Tables[0];
                        ReportClass.FastReportShow(bindingSource_Ship_Report, "Ship_Report");
                    }
                    else
                    { MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error); }
                    query_num = null;
                    CustDs.Clear();
                }

                if (string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                {
                    query_num = strName + date;
                    DataSet CustDs = new DataSet();
                    CustDs = G_SqlExecute.GetDs(query_num);
                    if (CustDs.Tables[0].Rows.Count > 0)
                    {
                        bindingSource_Ship_Report.DataSource = CustDs.Tables[0];
                        ReportClass.FastReportShow(bindingSource_Ship_Report, "Ship_Report");
                    }
                    else
                    { MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error); }
                    query_num = null;
                    CustDs.Clear();
                }
            }
            // Excel output rebuilds the query with Chinese column captions and many per-order
            // fields, each fetched by a correlated subquery on Orders keyed by the detail row's
            // order number.
            if (rBtExcel.Checked)
            {
                date = "   Ship_Main.Ship_date between '" + this.dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";//时间
                conid = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";//客户编号
                strName = "select [KhmcCode] as '客户编号' ,Ship_Main.[Cust_Name] as '客户名称',Ship_Main.[Ship_no] as '送货单号',CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as '送货日期',[txtOrderhm] as '工单编号', [txtKhdh] as '客户订号(PO)',";
                strName += " [txtZj] as '纸质',[cmbSyname] as '箱型',  [txtScc] as '尺寸',[txtBoxPm] as '品名(货号)', ";
                strName += " [txtDz] as '单重', [Twei] as '重量',[txtSdsl] as '工单数量',[Ship_Qty] as '送货数量',[txtBll] as '士碑',[txtSj] as '单价', (txtSj*Ship_Qty) as '金额',Ship_Main.[Ship_Adress] as '送货地址',(select ZsccL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长',";
                strName += " (select ZsccW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽',(select ZsccH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高',(select txtL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长(Inch)',";
                strName += " (select txtW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽(Inch)',(select txtH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高(Inch)',(select blWxl_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料长(mm)',";
                strName += " (select blWxl_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料宽(mm)',(select blWxl_Sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料量',(select kb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽剖',";
                strName += " (select cb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长剖',(select fzWxL_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽(Inch)',(select fzWxL_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长(Inch)',";
                strName += " (select fzWxL_sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸备料量',(select OpenA from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽剖',(select OpenB from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长剖',";
                strName += " (select cmbSy from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '箱型代码',(select txtSdpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '受订配方',(select txtScpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '生产配方',";
                // The delivery address is looked up in two steps: first the order's delivery code,
                // then the first matching entry of zshkEdit.
                strName += " (select cmbShdd from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '指送代号',(select Top 1 txtkhmc from zshkEdit where zshkEdit.khdh=(select cmbShdd from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm)) as '指送地址',";
                strName += " (select txtZbyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸板要求',(select txtZsyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸箱要求',(select txtShbz from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '送货备注'";
                strName += " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";
                if (!string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                {
                    // Rows are sorted by customer code so each customer's shipments sit together
                    // in the sheet.
                    query_num = strName + date + " and " + conid + " Order by KhmcCode";
                    DataSet CustDs = new DataSet();
                    CustDs = G_SqlExecute.GetDs(query_num);
                    if (CustDs.Tables[0].Rows.Count > 0)
                    {
                        // The whole DataSet is handed to the export helper together with the title
                        // 送货单明细表.
                        commUse.DataGridViewExportToExcel(CustDs, "送货单明细表");
                    }
                    else
                    { MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error); }

                    query_num = null;
                }
                if (string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                {
                    query_num = strName + date + " Order by KhmcCode";
                    DataSet CustDs = new DataSet();
                    CustDs = G_SqlExecute.GetDs(query_num);
                    if (CustDs.Tables[0].Rows.Count > 0)
                    {
                        commUse.DataGridViewExportToExcel(CustDs, "送货单明细表");
                    }
                    else
                    { MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error); }

                    query_num = null;
                }
            }
        }
        
        #region 按键盘快捷键"Ctrl+D",可以实现报表设计功能
        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D while the print button has focus opens the report designer on the same
            // binding source, so the layout sees the columns of the last previewed query. Before
            // any preview, this form has put no data into the source.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D) ReportClass.FastReportDesigner(bindingSource_Ship_Report, "Ship_Report");
        }
        #endregion

        #region 窗体的装载事件，绑定客户编号
        /// <summary>
        /// 绑定客户编号下拉框
        /// </summary>
        private void Ship_Report_Load(object sender, EventArgs e)
        {
            // Binding raises SelectedValueChanged, so the flag is cleared first. Setting it true
            // afterwards lets later user selections update the name boxes.
            MyDataGrid_Status = false;
            QueryKhmc1();
            QueryKhmc2();
            MyDataGrid_Status = true;
        }
        #endregion

        #region 绑定客户编号1和2
        /// <summary>
        /// 绑定客户编号的信息
        /// </summary>
        private void QueryKhmc1()
        {
            // Loads every client code and name, sorted by code, into the first combo box. Its text
            // is then cleared so the filter starts empty, and two empty boxes mean no customer
            // filter.
            string strName = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(strName, txt_Cust_no1, "txtClientCode", "txtClientName");
            txt_Cust_no1.Text = "";
        }
        /// <summary>
        /// Same binding as QueryKhmc1, applied to the second combo box.
        /// </summary>
        private void QueryKhmc2()
        {
            string strName = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(strName, txt_Cust_no2, "txtClientCode", "txtClientName");
            txt_Cust_no2.Text = "";
        }
        private void txt_Cust_no1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status)
            {
                // Copies the selected value as text into the read-only name box; Convert.ToString
                // turns a null value into an empty string.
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
        #endregion
        private void txt_Cust_no1_Leave(object sender, EventArgs e)
        {
            // Looks up the client name for the typed code when focus leaves. If no client matches,
            // the name box keeps whatever it showed before.
            string strname = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "'";
            DataSet KhDataSet = new DataSet();
            KhDataSet = G_SqlExecute.GetDs(strname);
            if (KhDataSet.Tables[0].Rows.Count > 0)
            {
                KhmcName1.Text = KhDataSet.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }

        private void txt_Cust_no2_Leave(object sender, EventArgs e)
        {
            // Same lookup as for the first box, filling the second name box.
            string strname = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "'";
            DataSet KhDataSet = new DataSet();
            KhDataSet = G_SqlExecute.GetDs(strname);
            if (KhDataSet.Tables[0].Rows.Count > 0)
            {
                KhmcName2.Text = KhDataSet.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }

        private void txt_Cust_no1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the second customer code, part of the keyboard path from first
            // code to second to the print button.
            if (e.KeyCode == Keys.Enter)
            {
                txt_Cust_no2.Focus();
            }
        }

        private void txt_Cust_no2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the second code moves focus to the print button, where Enter or Ctrl+D
                // can act next.
                btnPrint.Focus();
            }
        }

        private void txt_Cust_no1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lowercase a–z are turned to uppercase as they are typed, so codes are entered in
            // capitals; other characters pass unchanged.
            if (e.KeyChar <= 'z' && e.KeyChar >= 'a') e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void txt_Cust_no2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar <= 'z' && e.KeyChar >= 'a') e.KeyChar = char.ToUpper(e.KeyChar);
        }
        
       
    }
}
