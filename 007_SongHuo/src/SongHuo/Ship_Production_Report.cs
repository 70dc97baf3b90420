/*
 * Builds shipment-detail queries from a date range and an optional range of customer codes, then
 * either shows them as a report preview or exports them to Excel, depending on which radio button
 * is checked. On load, both customer combo boxes are filled from the client table while
 * MyDataGrid_Status is false, so their SelectedValueChanged handlers skip writing into the
 * read-only name boxes until binding is done. After that, picking an item or leaving a combo box
 * fills the matching name box, either from the selected value or from a lookup by the typed code.
 * The preview keeps its rows in bindingSource_Ship_Report, which the Ctrl+D designer shortcut also
 * opens. Closing the form shows the main form again.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SongHuo
{
    public partial class Ship_Production_Report : Form
    {
        /// <summary>
        /// Runs every query on this form through GetDs, and each caller reads only the first table
        /// of the returned DataSet.
        /// </summary>
        ERP.SqlBaseClass G_SqlExecute = new ERP.SqlBaseClass();
        ERP.CommonUse commUse = new ERP.CommonUse();
        ERP.WinOperationClass G_OperationForm = new ERP.WinOperationClass();


        /// <summary>
        /// Holds the assembled SQL only for the length of one btnPrint_Click branch, and is set
        /// back to null after each run.
        /// </summary>
        private string query_num;
        /// <summary>
        /// False while Load binds the combo boxes, so the SelectedValueChanged handlers ignore the
        /// change events that binding raises.
        /// </summary>
        bool MyDataGrid_Status;
        public Ship_Production_Report()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// A query runs only when both customer codes are filled in (filtered by customer) or both
        /// are empty (no customer filter). If exactly one is filled, neither branch runs, and
        /// nothing is queried or shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
                // Scalar subqueries repeat the company name, English name, address and phone on
                // every row, so the report can print them as header fields from the same data
                // source.
                string ls_companyInfo = "(select com_name from company) as com_name,(select com_English_Name FROM company) as com_English_Name, ";
                ls_companyInfo += "(select com_Address FROM company) as com_Adress,(select com_Telephone FROM company) as com_Telephone";

                // The end bound becomes the end date followed by ' 23:59:59.000' through SQL
                // string concatenation, so shipments at any time on the end day are included. The
                // start date has no time part, so it counts from midnight.
                string sqlDate = "   Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";
                // Single quotes are doubled so a code that contains ' stays inside the literal.
                // BETWEEN compares the codes as strings and includes both ends, so the first code
                // must sort no later than the second or the range matches nothing.
                string sqlKhmcCode = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";
           
                string sqlDetail = "select Ship_Main.[Ship_no],CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as Ship_Date,[txtOrderhm], [txtCpbh],";
                       sqlDetail += " [txtBoxPm], [KhmcCode],Ship_Main.Cust_Name as 'txtClientName', [txtKhdh], [cmbSyname], [txtZj], [txtScc],";
                       // Amount is unit price times shipped quantity for each row. The chosen
                       // start and end dates are returned as constant columns so the report can
                       // print the selected period.
                       sqlDetail += " [dateSdy], [txtSdsl], [Order_Qty_Owe], [Ship_Qty], [txtBll], [txtSj], [txtDz], (txtSj*Ship_Qty) as [Amount], [Twei], [Check_no], [Area], [Ret_Date],"
                       + ls_companyInfo + ",'"+ dTpStart.Value.ToString("yyyy-MM-dd") + "' as dTpStart,'"+ dTpEnd.Value.ToString("yyyy-MM-dd") + "' as dTpEnd ";
                       sqlDetail += " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";

                //预览查询条件
                if (rBtPrintView.Checked == true)
                {
                    // Both codes are present, so the customer range is added after the date
                    // condition with AND.
                    if (!string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                    {
                        query_num = sqlDetail + sqlDate + " and " + sqlKhmcCode + " Order by KhmcCode";                  

                        DataSet ds_Note = new DataSet();
                        ds_Note = G_SqlExecute.GetDs(query_num);
                        // Tables[0] assumes GetDs returns at least one table, even when the query
                        // finds no rows.
                        if (ds_Note.Tables[0].Rows.Count > 0)
                        {
                            this.bindingSource_Ship_Report.DataSource = ds_Note.Tables[0];
                            // The rows go to the binding source first because the named report
                            // template reads its data from it.
                            ERP.ReportClass.FastReportShow(bindingSource_Ship_Report, "Ship_Production_Report");
                        }       
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);   
                        }
                        query_num = null;
                        ds_Note.Clear();
                    }
                    // Both codes are empty, so only the date condition applies and every customer
                    // in the period is included.
                    if (string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                    {
                        query_num = sqlDetail + sqlDate + " Order by KhmcCode";

                        DataSet ds_Note_NoCust = new DataSet();
                        ds_Note_NoCust = G_SqlExecute.GetDs(query_num);
                        if (ds_Note_NoCust.Tables[0].Rows.Count > 0)
                        {
                            this.bindingSource_Ship_Report.DataSource = ds_Note_NoCust.Tables[0];
                            ERP.ReportClass.FastReportShow(bindingSource_Ship_Report, "Ship_Production_Report");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                        }
                        query_num = null;
                        ds_Note_NoCust.Clear();
                    }
                }

                // The Excel branch builds its own select list, and its Chinese column aliases
                // become the spreadsheet headers. Its date and customer conditions are built
                // exactly as in the preview branch.
                if (rBtExcel.Checked == true)
                {
                    string sqlDate2 = "   Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";
                    string sqlKhmcCode2 = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";

                    //Excel/Query
                    string sqlDetail2 = "select [KhmcCode] as '客户编号' ,Ship_Main.[Cust_Name] as '客户名称',Ship_Main.[Ship_no] as '送货单号',CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as '送货日期',[txtOrderhm] as '工单编号', [txtKhdh] as '客户订号(PO)',";
                    sqlDetail2 += " [txtZj] as '纸质',[cmbSyname] as '箱型',  [txtScc] as '尺寸',[txtBoxPm] as '品名(货号)', ";
                    // Each extra column is a correlated subquery on Orders matched by order
                    // number. It yields NULL when no order matches, and makes SQL Server raise an
                    // error if more than one Orders row shares that order number.
                    sqlDetail2 += " [txtDz] as '单重', [Twei] as '重量',[Ship_Qty] as '送货数量',[txtBll] as '士碑',[txtSj] as '单价', (txtSj*Ship_Qty) as '金额',Ship_Main.[Ship_Adress] as '送货地址'"
                            +",(select ZsccL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长',(select ZsccW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽',(select ZsccH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高',(select txtL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长(Inch)',(select txtW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽(Inch)',(select txtH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高(Inch)',(select blWxl_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料长(mm)',(select blWxl_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料宽(mm)',(select blWxl_Sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料量',(select kb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽剖',(select cb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长剖',(select fzWxL_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽(Inch)',(select fzWxL_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长(Inch)',(select fzWxL_sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸备料量',(select OpenA from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽剖',(select OpenB from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长剖',(select cmbSy from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '箱型代码',(select txtSdpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '受订配方',(select txtScpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '生产配方',(select cmbShdd from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分送地址',(select txtZbyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸板要求',(select txtZsyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸箱要求',(select txtShbz from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '送货备注'";
                    sqlDetail2 += " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";

                    if (!string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                    {
                        query_num = sqlDetail2 + sqlDate2 + " and " + sqlKhmcCode2 + " Order by KhmcCode";
                        DataSet ds_Note = new DataSet();
                        ds_Note = G_SqlExecute.GetDs(query_num);
                        if (ds_Note.Tables[0].Rows.Count > 0)
                        {
                            // The whole DataSet is passed along with the title for the exported
                            // sheet.
                            commUse.DataGridViewExportToExcel(ds_Note, "送货单明细表");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                        }
                        query_num = null;
                    }
                    if (string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
                    {
                        query_num = sqlDetail2 + sqlDate2 + " Order by KhmcCode";

                        DataSet ds_Note_NoCust = new DataSet();
                        ds_Note_NoCust = G_SqlExecute.GetDs(query_num);
                        if (ds_Note_NoCust.Tables[0].Rows.Count > 0)
                        {
                            commUse.DataGridViewExportToExcel(ds_Note_NoCust, "送货单明细表");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                        }
                        query_num = null;
                    }
                }
        }
        /// <summary>
        /// The flag is lowered around both bindings and raised only afterwards, so selection events
        /// fired while binding do not fill the name boxes.
        /// </summary>
        private void Ship_Production_Report_Load(object sender, EventArgs e)
        {
            MyDataGrid_Status = false;
            QueryKhmc1();
            QueryKhmc2();
            MyDataGrid_Status = true;
        }

        private void QueryKhmc1()
        {
            string sql = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";

            // Fills the combo box with every client, sorted by code. Clearing Text afterwards
            // leaves both combo boxes blank, so by default a query is not filtered by customer.
            G_OperationForm.BindComboBox(sql, txt_Cust_no1, "txtClientCode", "txtClientName");
            txt_Cust_no1.Text = "";
        }

        private void QueryKhmc2()
        {
            string sql = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";

            G_OperationForm.BindComboBox(sql, txt_Cust_no2, "txtClientCode", "txtClientName");
            txt_Cust_no2.Text = "";
        }

        /// <summary>
        /// Ctrl+D opens the report designer on the same binding source. It holds the rows from the
        /// last preview, or nothing if no preview has run yet.
        /// </summary>
        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
                ERP.ReportClass.FastReportDesigner(bindingSource_Ship_Report, "Ship_Production_Report");
        }



        /// <summary>
        /// After Load, copies the selected item's value into the read-only name box beside the
        /// combo box.
        /// </summary>
        private void txt_Cust_no1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status == true)
            {
                KhmcName1.Text = Convert.ToString(txt_Cust_no1.SelectedValue);
            }
        }

        private void txt_Cust_no2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status == true)
            {
                KhmcName2.Text = Convert.ToString(txt_Cust_no2.SelectedValue);
            }
        }

        /// <summary>
        /// Looks up the client name for the code typed in the combo box. If no client matches, the
        /// name box keeps whatever text it already had.
        /// </summary>
        private void txt_Cust_no1_Leave(object sender, EventArgs e)
        {
            string strRec = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "'";
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(strRec);
            if (ds.Tables[0].Rows.Count > 0)
            {
                KhmcName1.Text = ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }

        private void txt_Cust_no2_Leave(object sender, EventArgs e)
        {
            string strRec = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "'";
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(strRec);
            if (ds.Tables[0].Rows.Count > 0)
            {
                KhmcName2.Text = ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }

        /// <summary>
        /// Pressing Enter moves focus from the first code to the second, and from the second to the
        /// print button.
        /// </summary>
        private void txt_Cust_no1_KeyDown(object sender, KeyEventArgs e)
        {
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

        

        //客户编号输入小写字母时转换为大写
        private void txt_Cust_no1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                e.KeyChar = char.ToUpper(e.KeyChar); //将小写字母转换为大写
        }

        private void txt_Cust_no2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                e.KeyChar = char.ToUpper(e.KeyChar); //将小写字母转换为大写
        }

        /// <summary>
        /// The main form is reached through its static frmmain field and shown again whenever this
        /// form closes.
        /// </summary>
        private void Ship_Production_Report_FormClosed(object sender, FormClosedEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }
    }
}
