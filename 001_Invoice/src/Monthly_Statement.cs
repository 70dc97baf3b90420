/*
 * Shows a grid of report definitions whose ReportType is 'Monthly' and collects filters from the
 * form's controls: an invoice date range, a customer code range and an invoice number range.
 * Clicking print reads the ReportFile name of the selected grid row into strLable and picks a SQL
 * query by that name. The query result is bound to bindingSource_Monthly and passed to
 * ERP.ReportClass.FastReportShow. The design button and Ctrl+D on the print button open the report
 * designer on the same binding source and strLable, so they use whatever the last print loaded.
 * The Excel button runs its own line-level query and hands the DataSet to CommonUse for export.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ERP;
using SongHuo;

namespace Invoice
{
    public partial class Monthly_Statement : Form
    {
        //公用类
        SqlBaseClass G_SqlClass = new SqlBaseClass();
        /// <summary>
        /// Used only by the Excel export, through DataGridViewExportToExcel.
        /// </summary>
        CommonUse commUse = new CommonUse();
        /// <summary>
        /// Fills the two customer combo boxes from a SQL query when the form loads.
        /// </summary>
        WinOperationClass G_OperationForm = new WinOperationClass();
        //打印报表数据源
        DataSet ds_monthly = new DataSet();
        DataSet ds_Excel = new DataSet();
        /// <summary>
        /// query_str keeps the last Excel SQL text. strLable keeps the report file name from the
        /// last print click and stays empty until then, so the designer opens with an empty name
        /// before any print.
        /// </summary>
        string query_str = "", strLable;
        public Monthly_Statement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SQL 文本转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a user value stays inside the quoted SQL literal it is
            // pasted into, for example O'Neil becomes O''Neil. A null value becomes an empty
            // string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {            
            // Closing raises FormClosed, which brings the main window back.
            Close();
        }
        /// <summary>
        /// 窗体关闭后
        /// </summary>
        private void Monthly_Statement_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shows the main window through the static FrmMain.frmmain instance after this form
            // has closed.
            ERP.FrmMain.frmmain.Show();
               
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With no row selected there is no report file name, so nothing happens.
            if (dGv.CurrentRow == null)
            {
                return;
            }
            // Stored in the field rather than a local so that btnDesign_Click and btnPrint_KeyDown
            // can later open the designer for the same report.
            strLable = dGv.CurrentRow.Cells["ReportFile"].Value.ToString();
            // An empty ReportFile cell runs no query.
            if (!string.IsNullOrEmpty(strLable))
            {
                Print_ReportType(strLable);
            }
        }
        /// <summary>
        /// 判断打印报表
        /// </summary>
        /// <param name="strLable"></param>
        private void Print_ReportType(string strLable)
        {
            string strSeverMoenyType, strClient, strCondition1, strCondition2, strCondition1_River, strCondition2_River,
                strCondition1_ZT001, strCondition2_ZT001;
            // Each case matches a ReportFile value from the ReportFile table. Any other name falls
            // through to default and shows nothing.
            switch (strLable)
            {
                case "Invoice_Monthly":
                    // Empties the previous result, which bindingSource_Monthly may still point to,
                    // before the new query replaces ds_monthly.
                    ds_monthly.Clear();
                    // Each column is its own correlated subquery keyed on the current Invoice
                    // row's KhmcCode. The subquery joins FrmClient to Cust_RptSet through
                    // txtReportTitleCauda to fetch company header fields for that customer.
                    strSeverMoenyType = "(select group_com_name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_name,";
                   strSeverMoenyType += " (select group_com_English_Name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_English_Name, ";
                   strSeverMoenyType += "(select group_com_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_Adress, ";
                   strSeverMoenyType += " (select group_com_English_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_English_Address,";
                   strSeverMoenyType += "(select group_com_Telephone from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_Telephone,";
                   strSeverMoenyType += "(select com_name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_name,";
                   strSeverMoenyType += " (select com_English_Name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_English_Name, ";
                   strSeverMoenyType += "(select com_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_Adress,";
                   strSeverMoenyType += " (select com_English_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_English_Address,";
                   strSeverMoenyType += "(select com_Telephone from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_Telephone,";
                   // These subqueries read FrmClient alone, with no join. The last one returns
                   // txtWeightNum under the alias value and carries no trailing comma, because it
                   // ends the column list.
                   strSeverMoenyType += "(select txtClientCode from FrmClient  where  txtClientCode=KhmcCode) as txtClientCode,";
                   strSeverMoenyType += "(select txtClientFullName from FrmClient  where  txtClientCode=KhmcCode) as txtClientFullName,";
                   strSeverMoenyType += "(select txtChinaAddress  from FrmClient  where  txtClientCode=KhmcCode) as txtChinaAddress,";
                   strSeverMoenyType += "(select AccountGathering  from FrmClient  where  txtClientCode=KhmcCode) as AccountGathering,";
                   strSeverMoenyType += "(select txtWeightNum  from FrmClient  where  txtClientCode=KhmcCode) as value";
                    strClient = null;
                    strCondition2 = null;

                    // Returns one row per invoice line. Dates are converted with style 23, which
                    // gives yyyy-mm-dd text. Amount is Ship_Qty*txtSj, and Invoice_AddUser is the
                    // same escaped constant on every row.
                    strClient = "select KhmcCode,KhmcName,Ship_no,Convert(Varchar(50),Ship_Date,23) as Ship_Date,txtOrderhm,txtBoxPm,txtKhdh,txtZj,cmbSyname,txtScc,Ship_Qty,txtSj,"
                        + "Convert(Varchar(50),Invoice_Date,23) as Invoice_Date,Invoice_no,Twei,(Ship_Qty*txtSj) as Amount,'" + SqlText(PropertyClass.SendNameValue) + "' as Invoice_AddUser," + strSeverMoenyType + " ";
                    // The upper bound has ' 23:59:59.000' appended, so for an end date D the range
                    // runs up to 'D 23:59:59.000' and includes the whole of day D.
                    strClient = strClient + " from Invoice where Invoice_Date between '" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEndDate.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000'  ";
                    // The customer range applies only when both boxes have text. If only one box
                    // is filled, there is no customer filter.
                    if (!string.IsNullOrEmpty(this.KhmcCode1.Text.Trim()) && !string.IsNullOrEmpty(this.KhmcCode2.Text.Trim()))
                    {
                        strCondition1 = " and  KhmcCode between   '" + SqlText(this.KhmcCode1.Text.Trim()) + "' and   '" + SqlText(this.KhmcCode2.Text.Trim()) + "'";
                        strClient = strClient + strCondition1;
                   }
                   // The invoice number range also needs both boxes. Invoice_No1_Leave copies the
                   // first box into the second, so typing one number filters on just that invoice.
                   if (!string.IsNullOrEmpty(this.Invoice_No1.Text.Trim()) && !string.IsNullOrEmpty(this.Invoice_No2.Text.Trim()))
                   {
                       strCondition2 = " and  Invoice_No between   '" + SqlText(this.Invoice_No1.Text.Trim()) + "' and   '" + SqlText(this.Invoice_No2.Text.Trim()) + "'";
                       strClient = strClient + strCondition2;
                   }
                    // Sorting by customer and then ship date groups each customer's lines together
                    // for the report.
                    strClient = strClient + " Order by KhmcCode,Ship_Date Asc";
                   ds_monthly = G_SqlClass.GetDs(strClient);
                   // The report opens only when rows came back. Otherwise the user is asked to
                   // change the filters.
                   if (ds_monthly.Tables[0].Rows.Count > 0)
                   {
                       this.bindingSource_Monthly.DataSource = ds_monthly.Tables[0];
                       ERP.ReportClass.FastReportShow(bindingSource_Monthly, strLable);
                   }
                   else
                   {
                       MessageBox.Show("没有数据,请重新选择查询条件");
                   }
                   break;
            case "River_Monthly":
                    ds_monthly.Clear();
                    strCondition1_River = null;
                    strCondition2_River = null;
                       // Gives one row per invoice number. Each aggregate subquery re-reads every
                       // Invoice line with the same Invoice_no, so Twei and Amount total the whole
                       // invoice, including lines that fall outside the outer date or customer
                       // filters.
                       strCondition1_River = "select Invoice_no,(select Min(Convert(nvarchar(10),Invoice_Date,120)) from Invoice where Invoice.Invoice_no=b.Invoice_no)	as 'Invoice_Date',";
                       strCondition1_River += "(select sum(Twei) from Invoice where Invoice.Invoice_no=b.Invoice_no)					        as 'Twei',";
                       strCondition1_River += "(select sum(Ship_Qty*txtSj) from Invoice where Invoice.Invoice_no=b.Invoice_no)                 as 'Amount',";
                    // Min(KhmcCode) picks a single customer code per invoice. Every following
                    // FrmClient lookup is keyed on that same code.
                    strCondition1_River += "(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no)				as 'KhmcCode',";
                    strCondition1_River += "(select  txtClientName from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))			    	as 'txtClientName',";
                    strCondition1_River += "(select  txtClientFullName from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtClientFullName',";
                    strCondition1_River += "(select  AccountGathering from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'AccountGathering',	";
                    strCondition1_River += "(select  MonenyTypeName from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				    as 'MonenyTypeName',";
                    strCondition1_River += "(select  txtChinaAddress from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtChinaAddress',";
                    strCondition1_River += "(select  txtHkAdress from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtHkAdress',";
                    strCondition1_River += "(select  txtOperationPhone from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtOperationPhone',";
                    strCondition1_River += "(select  txtOperationFax from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtOperationFax',";
                    // The trailing comma is needed because the next statement appends the
                    // Invoice_AddUser column.
                    strCondition1_River += "(select  txtWeightNum from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))			    	as 'value',";
                    strClient = strCondition1_River;
                    // The date, customer and invoice number filters act on alias b, the outer rows
                    // that are grouped.
                    strClient = strClient + " '" + SqlText(PropertyClass.SendNameValue) + "' as Invoice_AddUser  from Invoice b where Invoice_Date between '" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEndDate.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000'";
                    if (!string.IsNullOrEmpty(this.KhmcCode1.Text.Trim()) && !string.IsNullOrEmpty(this.KhmcCode2.Text.Trim()))
                    {
                        // The variable is reused for the filter text after its select text has
                        // already been copied into strClient.
                        strCondition1_River = " and  KhmcCode between   '" + SqlText(this.KhmcCode1.Text.Trim()) + "' and   '" + SqlText(this.KhmcCode2.Text.Trim()) + "'";
                        strClient = strClient + strCondition1_River;
                }
                    if (!string.IsNullOrEmpty(this.Invoice_No1.Text.Trim()) && !string.IsNullOrEmpty(this.Invoice_No2.Text.Trim()))
                {
                    strCondition2_River = " and  Invoice_No between   '" + SqlText(this.Invoice_No1.Text.Trim()) + "' and   '" + SqlText(this.Invoice_No2.Text.Trim()) + "'";
                    strClient = strClient + strCondition2_River;
                    }
                    // Grouping on Invoice_no is valid because every other output column is a
                    // constant or a subquery correlated on b.Invoice_no.
                    strClient = strClient + "  group by Invoice_no Order by Invoice_no";
                    ds_monthly = G_SqlClass.GetDs(strClient);
                    // Returns early on an empty result, so the binding source keeps its old data
                    // source.
                    if (ds_monthly.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("没有数据,请重新选择查询条件");
                        return;
                    }
                    else
                    {
                        bindingSource_Monthly.DataSource = ds_monthly.Tables[0];
                        ERP.ReportClass.FastReportShow(bindingSource_Monthly, strLable);
                    }
                    break;
                // Builds the same SQL text as the River_Monthly case. Only the report file name
                // passed to FastReportShow differs.
                case "ZT001_Monthly":
                    ds_monthly.Clear();
                    strCondition1_ZT001 = null;
                    strCondition2_ZT001 = null;
                    strCondition1_ZT001 = "select Invoice_no,(select Min(Convert(nvarchar(10),Invoice_Date,120)) from Invoice where Invoice.Invoice_no=b.Invoice_no)	as 'Invoice_Date',";
                    strCondition1_ZT001 += "(select sum(Twei) from Invoice where Invoice.Invoice_no=b.Invoice_no)					        as 'Twei',";
                    strCondition1_ZT001 += "(select sum(Ship_Qty*txtSj) from Invoice where Invoice.Invoice_no=b.Invoice_no)                 as 'Amount',";
                    strCondition1_ZT001 += "(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no)				as 'KhmcCode',";
                    strCondition1_ZT001 += "(select  txtClientName from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))			    	as 'txtClientName',";
                    strCondition1_ZT001 += "(select  txtClientFullName from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtClientFullName',";
                    strCondition1_ZT001 += "(select  AccountGathering from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'AccountGathering',	";
                    strCondition1_ZT001 += "(select  MonenyTypeName from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				    as 'MonenyTypeName',";
                    strCondition1_ZT001 += "(select  txtChinaAddress from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtChinaAddress',";
                    strCondition1_ZT001 += "(select  txtHkAdress from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtHkAdress',";
                    strCondition1_ZT001 += "(select  txtOperationPhone from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtOperationPhone',";
                    strCondition1_ZT001 += "(select  txtOperationFax from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))				as 'txtOperationFax',";
                    strCondition1_ZT001 += "(select  txtWeightNum from FrmClient where FrmClient.txtClientCode=(select Min(KhmcCode) from Invoice where Invoice.Invoice_no=b.Invoice_no))			    	as 'value',";
                    strClient = strCondition1_ZT001;
                    strClient = strClient + " '" + SqlText(PropertyClass.SendNameValue) + "' as Invoice_AddUser  from Invoice b where Invoice_Date between '" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEndDate.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000'";
                    if (!string.IsNullOrEmpty(this.KhmcCode1.Text.Trim()) && !string.IsNullOrEmpty(this.KhmcCode2.Text.Trim()))
                    {
                        strCondition1_ZT001 = " and  KhmcCode between   '" + SqlText(this.KhmcCode1.Text.Trim()) + "' and   '" + SqlText(this.KhmcCode2.Text.Trim()) + "'";
                        strClient = strClient + strCondition1_ZT001;
                    }
                    if (!string.IsNullOrEmpty(this.Invoice_No1.Text.Trim()) && !string.IsNullOrEmpty(this.Invoice_No2.Text.Trim()))
                    {
                        strCondition2_ZT001 = " and  Invoice_No between   '" + SqlText(this.Invoice_No1.Text.Trim()) + "' and   '" + SqlText(this.Invoice_No2.Text.Trim()) + "'";
                        strClient = strClient + strCondition2_ZT001;
                    }
                    strClient = strClient + "  group by Invoice_no Order by Invoice_no";
                    ds_monthly = G_SqlClass.GetDs(strClient);
                    if (ds_monthly.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("没有数据,请重新选择查询条件");
                        return;
                    }
                    else
                    {
                        bindingSource_Monthly.DataSource = ds_monthly.Tables[0];
                        ERP.ReportClass.FastReportShow(bindingSource_Monthly, strLable);
                    }
                    break;
                default:
                    break;
            }
        }
        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D while the print button has focus opens the designer on the current binding
            // source and the last strLable.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
                ERP.ReportClass.FastReportDesigner(bindingSource_Monthly, strLable);
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Clears the previous export rows before the new query replaces ds_Excel.
            ds_Excel.Clear();
            string strCondition1, strCondition2, strTemp;
            // The end date is formatted as yyyy-MM-dd and then extended to 23:59:59.000 in SQL, as
            // in the print queries.
            strCondition1 = "  Invoice_Date between '" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEndDate.Value.ToString("yyyy-MM-dd") + "'+' 23:59:59.000'  ";
            // Built every time, but appended only when at least one customer box has text. The
            // invoice number boxes play no part in the export.
            strCondition2 = "  KhmcCode between   '" + SqlText(this.KhmcCode1.Text.Trim()) + "' and   '" + SqlText(this.KhmcCode2.Text.Trim()) + "' ";
            // Column aliases are Chinese captions, which become the export's column headers. This
            // query also includes MonenyTypeName from Invoice, which the print queries do not
            // select.
            strTemp = "select KhmcCode as '客户编号',KhmcName as '客户名称',Ship_no as '送货单号',Ship_Date as '送货日期',txtOrderhm as '工单号码',txtBoxPm as '型号(品名或货号)',";
            strTemp += "txtKhdh as '客户PO',txtZj as '纸质',cmbSyname as '盒式',txtScc as '尺寸规格',Ship_Qty as '送货数量',txtSj as '单价',MonenyTypeName as '币别',";
            strTemp = strTemp + " Invoice_Date as '发票日期',Invoice_no as '发票号码',Twei as '重量(kg)',(Ship_Qty*txtSj) as '金额','" + SqlText(PropertyClass.SendNameValue) + "' as  '导出Excel人员'  from Invoice";
            // The customer filter is skipped only when both boxes are empty. If one is filled, the
            // empty box supplies '' as its bound.
            if (string.IsNullOrEmpty(this.KhmcCode1.Text.Trim()) && string.IsNullOrEmpty(this.KhmcCode2.Text.Trim()))
            {
                query_str = strTemp + " Where " + strCondition1 + " Order by KhmcCode,Ship_Date Asc ";
            }
            else
            {
                query_str = strTemp + " Where " + strCondition1 + " and " + strCondition2 + " Order by KhmcCode,Ship_Date Asc";
            }
            // The export reruns its own query, so it does not depend on what the print button last
            // loaded.
            ds_Excel = G_SqlClass.GetDs(query_str);
            if (ds_Excel.Tables[0].Rows.Count > 0)
            {
                // The export title is the two customer codes joined by 至, followed by the fixed
                // suffix. With empty boxes only the connector and suffix remain.
                commUse.DataGridViewExportToExcel(ds_Excel, KhmcCode1.Text.Trim() + "至" + KhmcCode2.Text.Trim() + "月结单资料");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("没有可以导出的数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void KhmcCode1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.KhmcCode2.Focus();
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Monthly_Statement_Load(object sender, EventArgs e)
        {
            // The combo boxes are filled before the report list is bound, and no query runs until
            // a button is pressed.
            QueryKhmc1();
            QueryKhmc2();
            ReportFile_DataView();
        }
        /// <summary>
        /// 报表文件
        /// </summary>
        private void ReportFile_DataView()
        {
            string strOrder;
            // Only 'Monthly' report rows are listed. Their ReportFile values are the names the
            // switch in Print_ReportType matches.
            strOrder = "select Id,ReportName,ReportFile from ReportFile where ReportType='Monthly' Order by Id";
            // Binds to the table's DefaultView. The grid's columns pick their fields through
            // DataPropertyName.
            dGv.DataSource = G_SqlClass.GetDs(strOrder).Tables[0].DefaultView;
        }
        /// <summary>
        /// 客户资料查询
        /// </summary>
        private void QueryKhmc1()
        {
            string strOrder;
            strOrder = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            // Binds txtClientCode as the value and txtClientName as the display text. The text is
            // then cleared so the form opens with no customer filter.
            this.G_OperationForm.BindComboBox(strOrder, KhmcCode1, "txtClientCode", "txtClientName");
            KhmcCode1.Text = "";
        }
        private void QueryKhmc2()
        {
            string strOrder;
            strOrder = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            // Same binding as QueryKhmc1, applied to the upper-bound box.
            this.G_OperationForm.BindComboBox(strOrder, KhmcCode2, "txtClientCode", "txtClientName");
            KhmcCode2.Text = "";
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            // Uses strLable from the last print click, so before any print it passes an empty
            // name.
            ERP.ReportClass.FastReportDesigner(bindingSource_Monthly, strLable);
        }

        private void Invoice_No1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the lower invoice number to the upper one.
            if (e.KeyCode == Keys.Return)
            {
                this.Invoice_No2.Focus();
            }
        }

        private void Invoice_No1_Leave(object sender, EventArgs e)
        {
            // An empty or blank first box leaves the second box unchanged.
            if (!string.IsNullOrEmpty(this.Invoice_No1.Text.Trim()))
            {
                // Overwrites the upper bound with the trimmed lower bound. The range becomes a
                // single invoice, for example X to X, unless the user edits the second box
                // afterwards.
                this.Invoice_No2.Text = this.Invoice_No1.Text.Trim();
            }
        }
    }
}
