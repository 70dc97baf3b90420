using System;
using System.Data;
using System.Windows.Forms;


namespace SongHuo
{
    /// <summary>
    /// 送货月结表
    /// </summary>
    public partial class Ship_Month : Form
    {
        public Ship_Month()
        {
            InitializeComponent();
        }
        #region 自定义数据
        ERP.SqlBaseClass G_SqlExecute = new ERP.SqlBaseClass();
        ERP.CommonUse commUse = new ERP.CommonUse();
        ERP.WinOperationClass G_OperationForm = new ERP.WinOperationClass();

        #endregion

        #region 窗体事件
        private void Ship_Month_Load(object sender, EventArgs e)
        {
            MyDataGrid_Status = false;
            QueryKhmc1();
            QueryKhmc2();
            MyDataGrid_Status = true;
        }

        #region 客户简称
        void QueryKhmc1()
        {
            string strSqlKhmc = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(strSqlKhmc, txt_Cust_no1, "txtClientCode", "txtClientName");
            txt_Cust_no1.Text = "";
        }

        void QueryKhmc2()
        {
            string strSqlKhmc = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(strSqlKhmc, txt_Cust_no2, "txtClientCode", "txtClientName");
            txt_Cust_no2.Text = "";
        }
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Ship_Month_FormClosing(object sender, FormClosingEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }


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

        private void txt_Cust_no1_Leave(object sender, EventArgs e)
        {
            string strSql;

            strSql = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "'";
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(strSql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.KhmcName1.Text = ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }

        private void txt_Cust_no2_Leave(object sender, EventArgs e)
        {
            string strSql;

            strSql = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "'";
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(strSql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.KhmcName2.Text = ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }

        }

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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            //	取得公司信息
            string strSqlQuery_Company;
            strSqlQuery_Company = "(select com_name from company) as com_name,"
                         + "(select com_English_Name FROM company) as com_English_Name, "
                         + "(select com_Address FROM company) as com_Adress,"
                         + "(select com_Telephone FROM company) as com_Telephone,"
                         + "(select txtClientCode from FrmClient "
                         + " where  txtClientCode=KhmcCode) as txtClientCode,"
                         + "(select txtClientFullName from FrmClient "
                         + " where  txtClientCode=KhmcCode) as txtClientFullName,"
                         + "(select txtChinaAddress  from FrmClient "
                         + " where  txtClientCode=KhmcCode) as txtChinaAddress,"
                         + "(select txtOperationPhone  from FrmClient "
                         + " where  txtClientCode=KhmcCode) as txtOperationPhone,"
                         + "(select txtOperationFax  from FrmClient "
                         + " where  txtClientCode=KhmcCode) as txtOperationFax,"
                         + "(select AccountGathering  from FrmClient "
                         + " where  txtClientCode=KhmcCode) as AccountGathering,"
                         + "(select MonenyTypeCode  from FrmClient "
                         + " where  txtClientCode=KhmcCode) as MonenyTypeCode,"
                         + "(select MonenyTypeName  from FrmClient "
                         + " where  txtClientCode=KhmcCode) as MonenyTypeName,"
                         + "(select txtWeightNum  from FrmClient "
                         + " where  txtClientCode=KhmcCode) as value";

            // 列印送货对账单

            string pc3 = " Ship_Main.Status='审核' and  Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";

            string pc4 = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";

            string strsql = "select Ship_Main.[Ship_no],CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as Ship_Date,[txtOrderhm], [txtCpbh],"
                            + " [txtBoxPm], [KhmcCode],[txtKhdh], [cmbSyname], [txtZj], [txtScc],"
                            + " [dateSdy], [txtSdsl], [Order_Qty_Owe], [Ship_Qty], [txtBll], [txtSj], [txtDz], (txtSj*Ship_Qty) as [Amount], [Twei], [Check_no], [Area], [Ret_Date],'"
                            + ERP.PropertyClass.SendNameValue + "' as Ship_AddUser,"
                            + strSqlQuery_Company + ",'" + dTpStart.Value.ToString("yyyy-MM-dd") + "' as dTpStart,'" + dTpEnd.Value.ToString("yyyy-MM-dd") + "' as dTpEnd "
                            + " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";

            if (!string.IsNullOrEmpty(this.txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(this.txt_Cust_no2.Text.Trim()))
            {
                this.query_num = strsql + pc3 + " and " + pc4 + " Order by KhmcCode Asc,Ship_Date Asc,Ship_Main.Ship_no Asc";
            }
            if (string.IsNullOrEmpty(this.txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(this.txt_Cust_no2.Text.Trim()))
            {
                this.query_num = strsql + pc3 + "  Order by KhmcCode Asc,Ship_Date Asc,Ship_Main.Ship_no Asc";
            }
            // With only one customer code given, no query is built and nothing is shown.
            if (this.query_num == null) return;

            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(query_num);
            if (ds.Tables[0].Rows.Count > 0)
            {

                bindingSource_Ship_Report.DataSource = ds.Tables[0];
                if (checkBox_Twei.Checked == true)
                {
                    ERP.ReportClass.FastReportShow(bindingSource_Ship_Report, "Ship_Monthly_two_Twei");
                }
                else
                {
                    ERP.ReportClass.FastReportShow(bindingSource_Ship_Report, "Ship_Monthly_two");
                }
            }

            else
            {
                MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
            this.query_num = null;
            ds.Clear();

        }

        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.D))
                ERP.ReportClass.FastReportDesigner(bindingSource_Ship_Report, "Ship_Monthly_two");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {

            string pc3 = " Ship_Main.Status='审核' and  Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";

            string pc4 = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";

            string strsql = "select [KhmcCode] as '客户编号' ,Ship_Main.[Cust_Name] as '客户名称',Ship_Main.[Ship_no] as '送货单号',CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as '送货日期',[txtOrderhm] as '工单编号', [txtKhdh] as '客户订号(PO)',"
                            + " [txtZj] as '纸质',[cmbSyname] as '箱型',  [txtScc] as '尺寸',[txtBoxPm] as '品名(货号)', "
                            + " [txtDz] as '单重', [Twei] as '重量',[Ship_Qty] as '送货数量',[txtBll] as '士碑',[txtSj] as '单价', (txtSj*Ship_Qty) as '金额',Ship_Main.[Ship_Adress] as '送货地址',"
                            + "(select ZsccL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长',"
                            + "(select ZsccW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽',"
                            + "(select ZsccH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高',"
                            + "(select txtL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长(Inch)',"
                            + "(select txtW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽(Inch)',"
                            + "(select txtH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高(Inch)',"
                            + "(select blWxl_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料长(mm)',"
                            + "(select blWxl_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料宽(mm)',"
                            + "(select blWxl_Sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料量',"
                            + "(select kb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽剖',"
                            + "(select cb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长剖',"
                            + "(select fzWxL_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽(Inch)',"
                            + "(select fzWxL_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长(Inch)',"
                            + "(select fzWxL_sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸备料量',"
                            + "(select OpenA from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽剖',"
                            + "(select OpenB from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长剖',"
                            + "(select cmbSy from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '箱型代码',"
                            + "(select txtSdpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '受订配方',"
                            + "(select txtScpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '生产配方',"
                            + "(select cmbShdd from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分送地址',"
                            + "(select txtZbyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸板要求',"
                            + "(select txtZsyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸箱要求',"
                            + "(select txtShbz from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '送货备注'"
                            + " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";

            if (!string.IsNullOrEmpty(this.txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(this.txt_Cust_no2.Text.Trim()))
            {
                this.query_num = strsql + pc3 + " and " + pc4 + " Order by KhmcCode Asc,Ship_Main.Ship_Date Asc,Ship_Main.Ship_no Asc";
            }
            if (string.IsNullOrEmpty(this.txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(this.txt_Cust_no2.Text.Trim()))
            {
                this.query_num = strsql + pc3 + " Order by KhmcCode Asc,Ship_Main.Ship_Date Asc,Ship_Main.Ship_no Asc";
            }
            // With only one customer code given, no query is built and nothing is shown.
            if (this.query_num == null) return;

            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(query_num);
            if (ds.Tables[0].Rows.Count > 0)
            {

                commUse.DataGridViewExportToExcel(ds, "送货月结报表");

            }
            else
            {
                MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }

            this.query_num = null;


        }
        #endregion
    }
}
