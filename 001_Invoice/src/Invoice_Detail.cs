/*
 * Queries invoices whose invoice date falls in the picked date range, optionally narrowed to a
 * range of customer codes, and either previews them as a report or exports them to a spreadsheet.
 * Load fills both customer combo boxes from the client table and blanks them, so both buttons
 * start with no customer filter. Print and Excel build their own SQL separately and share only the
 * pickers and combo boxes. Ctrl+D on the print button opens the report designer on the same
 * binding source that Print fills, so it sees data only after a successful Print. Closing the form
 * shows the main window again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ERP;

namespace Invoice
{
    public partial class Invoice_Detail : Form
    {
        public Invoice_Detail()
        {
            InitializeComponent();
        }

        ERP.SqlBaseClass G_SqlClass = new ERP.SqlBaseClass();
        //调用公用函数类
        ERP.CommonUse commUse = new ERP.CommonUse();
        ERP.WinOperationClass G_OperationForm = new ERP.WinOperationClass();


        System.Data.DataSet ds_Detail = new System.Data.DataSet();
        System.Data.DataSet ds_Excel = new System.Data.DataSet();

        string query_str = "";

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The dataset is replaced by the GetDs result below anyway; clearing only empties the
            // previous table already bound to the report source.
            ds_Detail.Clear();
            //Invoice 发票 Twei 发票明细报表有Twei这个字段的， 其它数据表里面没有
            string query_KhxxStr = "(select group_com_name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_name,";
            // Each piece is a correlated subquery keyed on the outer Invoice row's KhmcCode, so
            // every detail row carries its client's header data. The company fields come from
            // Cust_RptSet, joined through the client's txtReportTitleCauda.
            query_KhxxStr += " (select group_com_English_Name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_English_Name, ";
            query_KhxxStr += "(select group_com_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_Adress, ";
            query_KhxxStr += " (select group_com_English_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_English_Address,";
            query_KhxxStr += "(select group_com_Telephone from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as group_com_Telephone,";
            query_KhxxStr += "(select com_name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_name,";
            query_KhxxStr += " (select com_English_Name from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_English_Name, ";
            query_KhxxStr += "(select com_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_Adress,";
            query_KhxxStr += " (select com_English_Address from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_English_Address,";
            query_KhxxStr += "(select com_Telephone from FrmClient  inner join Cust_RptSet on FrmClient.txtReportTitleCauda=Cust_RptSet.com_id where  txtClientCode=KhmcCode) as com_Telephone,";
            query_KhxxStr += "(select txtClientCode from FrmClient  where  txtClientCode=KhmcCode) as txtClientCode,";
            query_KhxxStr += "(select txtClientFullName from FrmClient  where  txtClientCode=KhmcCode) as txtClientFullName,";
            query_KhxxStr += "(select txtChinaAddress  from FrmClient  where  txtClientCode=KhmcCode) as txtChinaAddress,";
            query_KhxxStr += "(select AccountGathering  from FrmClient  where  txtClientCode=KhmcCode) as AccountGathering,";
            // The last piece has no trailing comma because the caller appends "from Invoice" right
            // after it; txtWeightNum is exposed under the alias value.
            query_KhxxStr += "(select txtWeightNum  from FrmClient  where  txtClientCode=KhmcCode) as value";
             


            string query_Detail_Str = "";
            // Both boxes blank means no customer filter; if either has text the between filter is
            // used.
            if (string.IsNullOrEmpty(KhmcCode1.Text.Trim()) && string.IsNullOrEmpty(KhmcCode2.Text.Trim()))
            {
                // The picker values are echoed back as literal columns for the report header, and
                // mon is the month of the start date. dTpStartDate uses the date only, but
                // dTpEndDate uses the full Value, time included, and both use the default DateTime
                // string format. The end date gets ' 23:59:59.000' appended in SQL so invoices
                // from any time on the last day are included. Amount is Ship_Qty times the price
                // txtSj.
                query_Detail_Str = "select KhmcCode,Ship_no," + "Convert(varchar(100),Ship_Date,23) as Ship_Date,'" + "" + dTpStartDate.Value.Date + "" + "'" + " as dTpStartDate,'" + "" + dTpEndDate.Value + "" + "'" + " as dTpEndDate,month(" + "'" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "'" + ") as mon,txtOrderhm,txtBoxPm,txtKhdh,txtZj,cmbSyname,txtScc,Ship_Qty,txtSj,Invoice_Date,Invoice_no,Twei,(Ship_Qty*txtSj) as Amount,'" + SqlText(ERP.PropertyClass.SendNameValue) + "' as Invoice_AddUser," + query_KhxxStr+" "+"" + "from Invoice where Invoice_Date between '" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEndDate.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' Order by KhmcCode,Ship_Date Asc";
            }
            else
            {
                // SQL between is inclusive at both ends and compares the codes as strings, so from
                // A001 to A003 also takes in A002.
                string query_str_ywy = " where KhmcCode between   '" + SqlText(KhmcCode1.Text.Trim()) + "' and   '" + SqlText(KhmcCode2.Text.Trim()) + "'  ";
                // Unlike the unfiltered branch, Ship_Date stays a datetime here instead of a
                // yyyy-mm-dd string, so the report gets a different column type depending on the
                // branch.
                query_Detail_Str = "select KhmcCode,Ship_no," + "convert(datetime,Ship_Date) as Ship_Date,'" + "" + dTpStartDate.Value.Date + "" + "'" + " as dTpStartDate,'" + "" + dTpEndDate.Value + "" + "'" + " as dTpEndDate,month(" + "'" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "'" + ") as mon,txtOrderhm,txtBoxPm,txtKhdh,txtZj,cmbSyname,txtScc,Ship_Qty,txtSj,Invoice_Date,Invoice_no,Twei,(Ship_Qty*txtSj) as Amount,'" + SqlText(ERP.PropertyClass.SendNameValue) + "' as Invoice_AddUser," + query_KhxxStr + " " + "from Invoice " + "" + query_str_ywy + " and Invoice_Date between '" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEndDate.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' Order by KhmcCode,Ship_Date Asc";
            }
            ds_Detail = G_SqlClass.GetDs(query_Detail_Str);

            // Only the first table of the result is used.
            if (ds_Detail.Tables[0].Rows.Count > 0)
            {
                bindingSource_Invoice_Detail.DataSource = ds_Detail.Tables[0];
                // The report named Invoice_Monthly_two reads its rows through this binding source;
                // the designer shortcut below opens the same report name.
                ERP.ReportClass.FastReportShow(bindingSource_Invoice_Detail, "Invoice_Monthly_two");
            }
            else
            {
                MessageBox.Show("没有数据,请重新选择查询条件");
                return;
            }
        }

        /// <summary>
        /// Builds a separate flat query whose column aliases become the spreadsheet headers. It
        /// does not use the binding source, so it works without Print.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            ds_Excel.Clear();
            // Uses the same inclusive end-of-day rule as Print.
            string query_str_ywy = " Invoice.Invoice_Date between '" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEndDate.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000'  ";
            string query_str_Customer = " Invoice.KhmcCode between   '" + SqlText(KhmcCode1.Text.Trim()) + "' and   '" + SqlText(KhmcCode2.Text.Trim()) + "' ";
            // The inch and millimetre columns join the order's three dimensions with '*' using one
            // subquery per dimension, keyed on the order number; the millimetre values are
            // converted to varchar first so they can be concatenated.
            query_str = "select Convert(varchar(100),Ship_Date, 23) as '送货日期',Invoice_no as '发票号码',Ship_no as '送货单号',Invoice.txtKhdh as 'PO NO.', Invoice.txtZj as '纸质',Invoice.txtBoxPm as '货号',Invoice.cmbSyname as '盒式',Invoice.txtScc as '规格尺寸',((select txtL from Orders Where txtOrderhm=Invoice.txtOrderhm)+'*'+(select txtW from Orders Where txtOrderhm=Invoice.txtOrderhm)+'*'+(select txtH from Orders Where txtOrderhm=Invoice.txtOrderhm)) as '英寸',((select CONVERT(varchar(50),ZsccL) from Orders Where txtOrderhm=Invoice.txtOrderhm)+'*'+(select CONVERT(varchar(50),ZsccW) from Orders Where txtOrderhm=Invoice.txtOrderhm)+'*'+(select CONVERT(varchar(50),ZsccH) from Orders Where txtOrderhm=Invoice.txtOrderhm)) as '毫米'," +
                              " (select sum(txtSdsl) from Orders where txtOrderhm=Invoice.txtOrderhm) as '工单数量',Ship_Qty as '数量',Invoice.txtSj as '单价',(Ship_Qty*Invoice.txtSj) as '金额',Convert(numeric(18,2),Twei) as '重量(Kg)',Invoice_Date as '发票日期',MonenyTypeName as '币别',MonenyTypeCode as '税票',ReceiveNo as '验收单号'," +
                              " Invoice.KhmcCode as '客户代号',Invoice.KhmcName as '客户名称' from Invoice";

            if (string.IsNullOrEmpty(KhmcCode1.Text.Trim()) && string.IsNullOrEmpty(KhmcCode2.Text.Trim()))
            {
                // Sorted by invoice number, unlike Print, which sorts by customer code and ship
                // date.
                query_str = query_str + " Where " + query_str_ywy + " Order by Invoice.Invoice_no Asc ";
            }
            else
            {
                query_str = query_str + " Where " + query_str_ywy + " and " + query_str_Customer + " Order by Invoice.Invoice_no Asc ";
            }

            ds_Excel = G_SqlClass.GetDs(query_str);
            if (ds_Excel.Tables[0].Rows.Count > 0)
            {
                commUse.DataGridViewExportToExcel(ds_Excel, "发票明细资料");
            }
            else
            {
                MessageBox.Show("没有可导出数据,请重新选到查询条件", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void Invoice_Detail_Load(object sender, EventArgs e)
        {
            // Both boxes load the same client list so either can serve as the lower or upper
            // bound.
            QueryKhmc1();
            QueryKhmc2();
        }

        private void QueryKhmc1()
        {
            //绑定送货客户
            string SelectKhStr = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(SelectKhStr, KhmcCode1, "txtClientCode", "txtClientName");
            // Blanking after binding means no customer is preselected, which makes both buttons
            // query all customers until one is picked.
            KhmcCode1.Text = "";
        }

        private void QueryKhmc2()
        {
            //绑定送货客户
            string SelectKhStr = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(SelectKhStr, KhmcCode2, "txtClientCode", "txtClientName");
            KhmcCode2.Text = "";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Invoice_Detail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shows the shared main form instance again when this window closes.
            ERP.FrmMain.frmmain.Show();
 
        }

        private void KhmcCode1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                KhmcCode2.Focus();
            }
        }

        /// <summary>
        /// Ctrl+D opens the designer for Invoice_Monthly_two on the current binding source; before
        /// any Print that source has no DataSource set.
        /// </summary>
        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            //快捷键 设计
            if (e.Modifiers == Keys.Control)
            {
                if (e.KeyCode == Keys.D)
                {
                   ERP.ReportClass.FastReportDesigner(bindingSource_Invoice_Detail,"Invoice_Monthly_two");
                }               
            }
        }


        private void KhmcCode1_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Enter in the first box moves to the second, and Enter there moves back, so the
            // keyboard moves between the two bounds.
            if (e.KeyCode == Keys.Enter)
            {
                KhmcCode2.Focus();
            }
        }

        private void KhmcCode2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                KhmcCode1.Focus();
            }
        }

        private void KhmcCode1_Leave(object sender, EventArgs e)
        {
            // A blank first box leaves the second one unchanged.
            if (!string.IsNullOrEmpty(KhmcCode1.Text.Trim()))
            {
                // Copying the code overwrites the upper bound, so picking one customer becomes a
                // range of just that code; choosing a wider range means editing the second box
                // after leaving the first.
                KhmcCode2.Text = KhmcCode1.Text.Trim();
            }
        }

        
    }
}
