/*
 * Builds customer shipment statements over a date range and an optional customer-code range. On
 * load, both customer combo boxes and the grid of 'Monthly' report templates are filled. The print
 * button reads the template file name from the selected grid row and runs a joined
 * Ship_Main/Ship_Detail query, with company and client fields added as scalar subqueries, then
 * hands the rows to the report viewer. The Excel button runs the same filters with Chinese column
 * aliases and exports its own result set. The design button and Ctrl+D reuse strLable and
 * bindingSource_Ship_Report, which only a print sets.
 */
using System;
using System.Windows.Forms;
using ERP;
using System.Data;
using System.Data.SqlClient;

namespace SongHuo
{
    public partial class Ship_Statement : Form
    {
        /// <summary>
        /// Only btnPrint_Click assigns this, so the design paths get the template last chosen for
        /// printing, or null before any print.
        /// </summary>
        private string strLable; //存放报表文件
        /// <summary>
        /// Shared by the print and Excel handlers, and each rebuilds it from scratch before use.
        /// </summary>
        private string query_num;
        ERP.SqlBaseClass G_SqlClass = new SqlBaseClass();
        ERP.CommonUse commUse = new CommonUse();
        ERP.WinOperationClass G_OperationForm = new WinOperationClass();
        DataSet ds_monthly = new DataSet();
        DataSet ds_Excel = new DataSet();
        public Ship_Statement()
        {
            InitializeComponent(); // 顯示設計時的畫面
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Monthly_Statement_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form shows the main window again, so the form is used as a modal-style
            // child that hides FrmMain while open.
            ERP.FrmMain.frmmain.Show();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The ReportFile column of the selected grid row holds the template file name; a
            // DBNull cell gives an empty string, which the next check skips.
            strLable = dGv.CurrentRow.Cells["ReportFile"].Value.ToString();                //存放报表文件名
            if (!string.IsNullOrEmpty(strLable))
            {
                Print_ReportType(strLable);
            }
            
        }

        //带日期的打印
        private void Print_ReportType(string strLable)
        {
            //单据查询
            ds_monthly.Clear();
            // The company columns are uncorrelated subqueries, and the client columns are
            // correlated on each row's KhmcCode. Each must return at most one row, or SQL Server
            // raises an error for the whole query.
            string StrProvider = "(select com_name from company) as com_name,(select com_English_Name FROM company) as com_English_Name, ";
            StrProvider = StrProvider + "(select com_Address FROM company) as com_Adress,(select com_Telephone FROM company) as com_Telephone,";
            StrProvider = StrProvider + "(select txtClientCode from FrmClient  where  txtClientCode=KhmcCode) as txtClientCode,";
            StrProvider = StrProvider + "(select txtClientFullName from FrmClient  where  txtClientCode=KhmcCode) as txtClientFullName,";
            StrProvider = StrProvider + "(select txtChinaAddress  from FrmClient  where  txtClientCode=KhmcCode) as txtChinaAddress,";
            StrProvider = StrProvider + "(select txtOperationPhone  from FrmClient  where  txtClientCode=KhmcCode) as txtOperationPhone,";
            StrProvider = StrProvider + "(select txtOperationFax  from FrmClient  where  txtClientCode=KhmcCode) as txtOperationFax,";
            StrProvider = StrProvider + "(select AccountGathering  from FrmClient  where  txtClientCode=KhmcCode) as AccountGathering,";
            StrProvider = StrProvider + "(select MonenyTypeCode  from FrmClient  where  txtClientCode=KhmcCode) as MonenyTypeCode,";
            StrProvider = StrProvider + "(select MonenyTypeName  from FrmClient  where  txtClientCode=KhmcCode) as MonenyTypeName,";
            StrProvider = StrProvider + "(select txtWeightNum  from FrmClient  where  txtClientCode=KhmcCode) as value";
            // The column names here must match the fields the report template expects, because the
            // template binds to them through bindingSource_Ship_Report.
            query_num = "select Ship_Main.[Ship_no],CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as Ship_Date,[txtOrderhm], [txtCpbh],";
            query_num = query_num + " [txtBoxPm], [KhmcCode],[txtKhdh], [cmbSyname], [txtZj], [txtScc],";
            // SendNameValue and the picker dates are embedded as constant columns, so every row
            // carries the printing user and the range for the report header.
            query_num = query_num + " [dateSdy], [txtSdsl], [Order_Qty_Owe], [Ship_Qty], [txtBll], [txtSj], [txtDz], (txtSj*Ship_Qty) as [Amount], [Twei], [Check_no], [Area], [Ret_Date],'" + SqlText(PropertyClass.SendNameValue) + "' as Ship_AddUser,";
            query_num = query_num + StrProvider + ",'" + this.dTpStart.Value.ToString("yyyy-MM-dd") + "' as dTpStart,'" + this.dTpEnd.Value.ToString("yyyy-MM-dd") + "' as dTpEnd ";
            query_num = query_num + " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where 1=1 ";

            //客户设置范围
            if (!string.IsNullOrEmpty(KhmcCode1.Text.Trim()) && !string.IsNullOrEmpty(KhmcCode2.Text.Trim()))
            {
                // The customer range applies only when both combo texts are non-empty. If either
                // is blank, all customers are included; the range is inclusive and compares codes
                // as strings in the database collation.
                query_num = query_num + "  and  Ship_Main.Cust_no between  '" + SqlText(this.KhmcCode1.Text.Trim()) + "' and  '" + SqlText(this.KhmcCode2.Text.Trim()) + "' ";
            }
                // The end date is cut to yyyy-MM-dd and ' 23:59:59.000' is appended by SQL string
                // concatenation, so shipments at any time on the last day still fall inside the
                // BETWEEN.
                query_num = query_num + "  and Ship_Main.Status='审核' and  Ship_Main.Ship_date between '" + this.dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + this.dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";
                // Ordering by customer, then date, then shipment number keeps each customer's
                // lines together for the statement layout.
                query_num = query_num + " Order by KhmcCode Asc,Ship_Date Asc,Ship_Main.Ship_no Asc";

            ds_monthly = G_SqlClass.GetDs(query_num);

            // Only a non-empty result is bound and shown; otherwise the binding source keeps
            // whatever the previous print set.
            if (ds_monthly.Tables[0].Rows.Count > 0)
            {
                bindingSource_Ship_Report.DataSource = ds_monthly.Tables[0];
                ERP.ReportClass.FastReportShow(bindingSource_Ship_Report, strLable);
            }
            else
            {
                MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D while the print button has focus opens the designer with the current binding
            // source and strLable.
            if (e.Modifiers == Keys.Control && e.KeyCode == System.Windows.Forms.Keys.D) ERP.ReportClass.FastReportDesigner(bindingSource_Ship_Report, strLable);
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            ds_Excel.Clear();
            // These aliases become the Excel column headers, so the export does not depend on the
            // report template field names.
            string StrProvider = "(select com_name from company)  as 公司名称,(select com_English_Name FROM company) as 公司英名, ";
            StrProvider = StrProvider + "(select com_Address FROM company)  as 公司地址,(select com_Telephone FROM company) as 公司电话,";
            StrProvider = StrProvider + "(select txtClientCode from FrmClient  where  txtClientCode=KhmcCode) as 客户编号,";
            StrProvider = StrProvider + "(select txtClientFullName from FrmClient  where  txtClientCode=KhmcCode) as 客户全称,";
            StrProvider = StrProvider + "(select txtChinaAddress  from FrmClient  where  txtClientCode=KhmcCode) as 客户资料地址,";
            StrProvider = StrProvider + "(select txtOperationPhone  from FrmClient  where  txtClientCode=KhmcCode) as 客户联系电话,";
            StrProvider = StrProvider + "(select txtOperationFax  from FrmClient  where  txtClientCode=KhmcCode) as 客户传真,";
            StrProvider = StrProvider + "(select AccountGathering  from FrmClient  where  txtClientCode=KhmcCode) as 对帐方式,";
            StrProvider = StrProvider + "(select MonenyTypeCode  from FrmClient  where  txtClientCode=KhmcCode) as 币种代码,";
            StrProvider = StrProvider + "(select MonenyTypeName  from FrmClient  where  txtClientCode=KhmcCode) as 币别,";
            StrProvider = StrProvider + "(select txtWeightNum  from FrmClient  where  txtClientCode=KhmcCode) as 增值税";
            query_num = "select CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as  送货日期, Ship_Main.[Ship_no] as 送货单号,[txtOrderhm] as 工单号码, [txtCpbh] as 产品编号,";
            query_num = query_num + " [txtBoxPm] as 品名, [KhmcCode] as 客户编号,[txtKhdh] as 客户订单号码, [cmbSyname] as 箱型, [txtZj] as 纸质, [txtScc] as 规格尺寸,";
            // Order_Qty_Owe, Check_no and Area from the print query are not selected here, so the
            // export has fewer columns than the printed report.
            query_num = query_num + " [dateSdy] as 受订日期, [txtSdsl] as 工单数量,[Ship_Qty] as 送货数量, [txtBll] as 士啤, [txtSj] as 售价, [txtDz] as 单重, (txtSj*Ship_Qty) as 金额, [Twei] as 重量,[Ret_Date] as 签回日期,'" + SqlText(PropertyClass.SendNameValue) + "' as 导出人员,";
            query_num = query_num + StrProvider + ",'" + this.dTpStart.Value.ToString("yyyy-MM-dd") + "' as 开始日期,'" + this.dTpEnd.Value.ToString("yyyy-MM-dd") + "' as 截止日期 ";
            query_num = query_num + " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where 1=1 ";

            //客户设置范围
            if (!string.IsNullOrEmpty(KhmcCode1.Text.Trim()) && !string.IsNullOrEmpty(KhmcCode2.Text.Trim()))
            {
                query_num = query_num + "  and  Ship_Main.Cust_no between  '" + SqlText(this.KhmcCode1.Text.Trim()) + "' and  '" + SqlText(this.KhmcCode2.Text.Trim()) + "' ";
            }
                query_num = query_num + "  and Ship_Main.Status='审核' and  Ship_Main.Ship_date between '" + this.dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + this.dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";
                query_num = query_num + " Order by KhmcCode Asc,Ship_Main.Ship_Date Asc,Ship_Main.Ship_no Asc";
            ds_Excel = G_SqlClass.GetDs(query_num);

            // The export runs its own query and does not depend on a prior print, despite the
            // tooltip on the Excel button.
            if (ds_Excel.Tables[0].Rows.Count > 0)
            {
                // The export name joins both combo texts with 至, so with no customer range it
                // starts with just 至.
                commUse.DataGridViewExportToExcel(ds_Excel, "" + this.KhmcCode1.Text.Trim() + "至" + this.KhmcCode2.Text.Trim() + "月结单资料");
            }
            else
            {
                MessageBox.Show("没有可以导出的数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pressing Enter in the first customer box moves focus to the second, the upper end of the
        /// range.
        /// </summary>
        private void KhmcCode1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                KhmcCode2.Focus();
            }
        }

        private void Monthly_Statement_Load(object sender, EventArgs e)
        {
            // Both combo boxes are bound before the grid is loaded. Their text is then cleared, so
            // the form opens with no customer range and shows all customers.
            this.QueryKhmc1();
            this.QueryKhmc2();
            this.ReportFile_DataView();
        }

         //报表加载
        private void ReportFile_DataView()
        {
            // Only ReportType 'Monthly' templates are listed; the grid columns bind to Id,
            // ReportName and ReportFile through their DataPropertyName.
            string strWhere = "select Id,ReportName,ReportFile from ReportFile where ReportType='Monthly' Order by Id";
            dGv.DataSource = G_SqlClass.GetDs(strWhere).Tables[0].DefaultView;
        }

        //客户全称加载
        private void QueryKhmc1()
        {
           
            string strWhere = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";

            // Binds code as the value and name as the display text, so Text holds a code that the
            // BETWEEN filter compares against Cust_no.
            G_OperationForm.BindComboBox(strWhere, this.KhmcCode1, "txtClientCode", "txtClientName");


            // Clearing after binding stops the first client from being preselected, which would
            // otherwise turn the range filter on by default.
            KhmcCode1.Text = "";
        }

        //客户全称加载
        private void QueryKhmc2()
        {
            string strWhere = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";

            G_OperationForm.BindComboBox(strWhere, this.KhmcCode2, "txtClientCode", "txtClientName");


            KhmcCode2.Text = "";
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            // Without a prior print, strLable is null and the binding source has no data source
            // assigned in this class.
            ERP.ReportClass.FastReportDesigner(bindingSource_Ship_Report, strLable);
        }
 
    }
}
