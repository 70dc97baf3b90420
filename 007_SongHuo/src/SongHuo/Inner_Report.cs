/*
 * Builds a monthly shipment statement for a date range and an optional customer-code range, either
 * as a report preview or as an Excel export. On load it fills both customer-code combo boxes from
 * the client table while a flag keeps their change events quiet; later, picking or typing a code
 * fills the read-only name box beside it. The browse and export handlers each compose their own
 * SQL from the same date and customer filters, store it in the shared query_num field, run it and
 * then reset that field to null. Closing the form shows the main window again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SongHuo
{
    public class Inner_Report : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox KhmcName2;
        private System.Windows.Forms.TextBox KhmcName1;
        private ComboBoxA txt_Cust_no2;
        private ComboBoxA txt_Cust_no1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dTpEnd;
        private System.Windows.Forms.DateTimePicker dTpStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bindingSource_Ship_Report;
        private System.Windows.Forms.CheckBox checkBox_Twei;
        private System.Windows.Forms.Button btnExcel;
        /// <summary>
        /// Gate for the SelectedValueChanged handlers: false while the load handler binds the combo
        /// boxes, so events raised by binding do not write into the name boxes, and true from then
        /// on.
        /// </summary>
        private bool MyDataGrid_Status;
        /// <summary>
        /// Holds the SQL built by the browse or export handler; both handlers set it back to null
        /// after a run, so a null after their two branch checks means neither branch matched.
        /// </summary>
        private string query_num;

        /// <summary>
        /// Runs query text and returns a DataSet; every handler here reads only its first table.
        /// </summary>
        ERP.SqlBaseClass G_SqlExecute = new ERP.SqlBaseClass();

        ERP.CommonUse commUse = new ERP.CommonUse();
        ERP.WinOperationClass G_OperationForm = new ERP.WinOperationClass();
        public Inner_Report()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The disabled button1 spans the input area and is added to Controls after the inputs, so
        /// it sits behind them in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.KhmcName2 = new System.Windows.Forms.TextBox();
            this.KhmcName1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dTpEnd = new System.Windows.Forms.DateTimePicker();
            this.dTpStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bindingSource_Ship_Report = new System.Windows.Forms.BindingSource(this.components);
            this.txt_Cust_no2 = new ComboBoxA();
            this.txt_Cust_no1 = new ComboBoxA();
            this.checkBox_Twei = new System.Windows.Forms.CheckBox();
            this.btnExcel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Ship_Report)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(7, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(395, 141);
            this.button1.TabIndex = 19;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(260, 225);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 40);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "离开[X]";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(96, 225);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 40);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "浏览[P]";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPrint_KeyDown);
            // 
            // KhmcName2
            // 
            this.KhmcName2.Location = new System.Drawing.Point(243, 118);
            this.KhmcName2.Name = "KhmcName2";
            this.KhmcName2.ReadOnly = true;
            this.KhmcName2.Size = new System.Drawing.Size(129, 21);
            this.KhmcName2.TabIndex = 41;
            // 
            // KhmcName1
            // 
            this.KhmcName1.Location = new System.Drawing.Point(243, 80);
            this.KhmcName1.Name = "KhmcName1";
            this.KhmcName1.ReadOnly = true;
            this.KhmcName1.Size = new System.Drawing.Size(129, 21);
            this.KhmcName1.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(223, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 37;
            this.label4.Text = "～";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "送货日期:";
            // 
            // dTpEnd
            // 
            this.dTpEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dTpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpEnd.Location = new System.Drawing.Point(243, 37);
            this.dTpEnd.Name = "dTpEnd";
            this.dTpEnd.Size = new System.Drawing.Size(129, 21);
            this.dTpEnd.TabIndex = 35;
            // 
            // dTpStart
            // 
            this.dTpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpStart.Location = new System.Drawing.Point(96, 37);
            this.dTpStart.Name = "dTpStart";
            this.dTpStart.Size = new System.Drawing.Size(129, 21);
            this.dTpStart.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(73, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "～";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "客户编号:";
            // 
            // txt_Cust_no2
            // 
            this.txt_Cust_no2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txt_Cust_no2.FormattingEnabled = true;
            this.txt_Cust_no2.Location = new System.Drawing.Point(96, 117);
            this.txt_Cust_no2.Name = "txt_Cust_no2";
            this.txt_Cust_no2.Size = new System.Drawing.Size(129, 22);
            this.txt_Cust_no2.TabIndex = 39;
            this.txt_Cust_no2.Leave += new System.EventHandler(this.txt_Cust_no2_Leave);
            this.txt_Cust_no2.SelectedValueChanged += new System.EventHandler(this.txt_Cust_no2_SelectedValueChanged);
            this.txt_Cust_no2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Cust_no2_KeyDown);
            // 
            // txt_Cust_no1
            // 
            this.txt_Cust_no1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txt_Cust_no1.FormattingEnabled = true;
            this.txt_Cust_no1.Location = new System.Drawing.Point(96, 79);
            this.txt_Cust_no1.Name = "txt_Cust_no1";
            this.txt_Cust_no1.Size = new System.Drawing.Size(129, 22);
            this.txt_Cust_no1.TabIndex = 38;
            this.txt_Cust_no1.Leave += new System.EventHandler(this.txt_Cust_no1_Leave);
            this.txt_Cust_no1.SelectedValueChanged += new System.EventHandler(this.txt_Cust_no1_SelectedValueChanged);
            this.txt_Cust_no1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Cust_no1_KeyDown);
            // 
            // checkBox_Twei
            // 
            this.checkBox_Twei.AutoSize = true;
            this.checkBox_Twei.Location = new System.Drawing.Point(101, 182);
            this.checkBox_Twei.Name = "checkBox_Twei";
            this.checkBox_Twei.Size = new System.Drawing.Size(72, 16);
            this.checkBox_Twei.TabIndex = 42;
            this.checkBox_Twei.Text = "显示重量";
            this.checkBox_Twei.UseVisualStyleBackColor = true;
            this.checkBox_Twei.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(178, 225);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 40);
            this.btnExcel.TabIndex = 43;
            this.btnExcel.Text = "导出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // Inner_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 283);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.checkBox_Twei);
            this.Controls.Add(this.KhmcName2);
            this.Controls.Add(this.KhmcName1);
            this.Controls.Add(this.txt_Cust_no2);
            this.Controls.Add(this.txt_Cust_no1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dTpEnd);
            this.Controls.Add(this.dTpStart);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Name = "Inner_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "送货月结单";
            this.Load += new System.EventHandler(this.Inner_Report_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ship_Month_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Ship_Report)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 加载业务界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 

        private void Inner_Report_Load(object sender, EventArgs e)
        {
            // Set false before binding so the SelectedValueChanged events raised during binding
            // skip writing to the name boxes.
            this.MyDataGrid_Status = false;
            QueryKhmc1();
            QueryKhmc2();
            this.MyDataGrid_Status = true;
        }

        /// <summary>
        /// 客户编号
        /// </summary>
        private void QueryKhmc1()
        {
            // Both combo boxes are bound to the same client list ordered by code; clearing Text
            // afterwards makes the code filters start blank.
            string sql = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            this.G_OperationForm.BindComboBox(sql, this.txt_Cust_no1, "txtClientCode", "txtClientName");
            this.txt_Cust_no1.Text = "";
        }
        private void QueryKhmc2()
        {
            string sql = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            this.G_OperationForm.BindComboBox(sql, this.txt_Cust_no2, "txtClientCode", "txtClientName");
            this.txt_Cust_no2.Text = "";
        }

        #endregion
        /// <summary>
        /// 按钮关闭界面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Ship_Month_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shows the shared main window again whenever this form closes, whether through the
            // exit button or the title bar.
            ERP.FrmMain.frmmain.Show();
        }

        #endregion
        /// <summary>
        /// 绑定客户名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region

        private void txt_Cust_no1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.MyDataGrid_Status)
            {
                // Copies the combo box's selected value into the read-only name box; does nothing
                // until loading has finished.
                KhmcName1.Text = Convert.ToString(txt_Cust_no1.SelectedValue);
            }
        }
        private void txt_Cust_no2_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.MyDataGrid_Status)
            {
                KhmcName2.Text = Convert.ToString(txt_Cust_no2.SelectedValue);
            }
        }
        private void txt_Cust_no1_Leave(object sender, EventArgs e)
        {
            // Looks up the name for whatever code was typed, doubling single quotes so a code
            // containing one stays inside the SQL literal; when no client matches, the name box
            // keeps its previous text.
            string sql = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "'";
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                KhmcName1.Text = ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }
        private void txt_Cust_no2_Leave(object sender, EventArgs e)
        {
            // Same lookup as for the first code box, for the upper end of the range.
            string sql = "select txtClientName from FrmClient where txtClientCode='" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "'";
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(sql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                KhmcName2.Text = ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }
        }
        private void txt_Cust_no1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the first code to the second, and from the second to the browse
            // button, so the whole range can be keyed without the mouse.
            if (e.KeyCode == Keys.Enter)
            {
                txt_Cust_no2.Focus();
            }
        }
        private void txt_Cust_no2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnPrint.Focus();
            }
        }
        #endregion

        /// <summary>
        /// 浏览事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Correlated subqueries add company header fields and the client's details to every
            // row, matching FrmClient on that row's KhmcCode; the client's txtWeightNum comes back
            // under the column name value.
            string Fields_Com = "(select com_name from company) as com_name,(select com_English_Name FROM company) as com_English_Name, " +
                                "(select com_Address FROM company) as com_Adress,(select com_Telephone FROM company) as com_Telephone," +
                                "(select txtClientCode from FrmClient  where  txtClientCode=KhmcCode) as txtClientCode," + 
                                "(select txtClientFullName from FrmClient  where  txtClientCode=KhmcCode) as txtClientFullName," +
                                "(select txtChinaAddress  from FrmClient  where  txtClientCode=KhmcCode) as txtChinaAddress," + 
                                "(select txtOperationPhone  from FrmClient  where  txtClientCode=KhmcCode) as txtOperationPhone," +
                                "(select txtOperationFax  from FrmClient  where  txtClientCode=KhmcCode) as txtOperationFax," + 
                                "(select AccountGathering  from FrmClient  where  txtClientCode=KhmcCode) as AccountGathering," +
                                "(select MonenyTypeCode  from FrmClient  where  txtClientCode=KhmcCode) as MonenyTypeCode," + 
                                "(select MonenyTypeName  from FrmClient  where  txtClientCode=KhmcCode) as MonenyTypeName," +
                                "(select txtWeightNum  from FrmClient  where  txtClientCode=KhmcCode) as value";
            // Keeps only rows with the fixed status literal and a ship date inside the picked
            // days; the end bound gets a time appended in SQL, so an end day D becomes 'D
            // 23:59:59.000' and the whole last day is included. Only the date part of each picker
            // is used.
            string Date_Period = " Ship_Main.Status='审核' and  Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";
            // Inclusive range on customer code compared as text, so codes C01 to C05 take in C03,
            // and setting both to C01 keeps only C01. Quotes are doubled as in the lookups.
            string Cust_no_Perio = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";

            // Unit price times shipped quantity gives Amount for each row;
            // ERP.PropertyClass.SendNameValue and the two picked dates are written into every row
            // as constant columns for the report.
            string sqlString="select Ship_Main.[Ship_no],CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as Ship_Date,[txtOrderhm], [txtCpbh],"+
                              " [txtBoxPm], [KhmcCode], [txtKhdh], [cmbSyname], [txtZj], [txtScc],(select NeiJing from Orders where Orders.txtOrderhm in (SHip_Detail.txtOrderhm) ) as 'NeiJing',"+
                              "[dateSdy], [txtSdsl], [Order_Qty_Owe], [Ship_Qty], [txtBll], [txtSj], [txtDz], (txtSj*Ship_Qty) as [Amount], [Twei], [Check_no], [Area], [Ret_Date],'" + ERP.PropertyClass.SendNameValue + "' as Ship_AddUser," +
                              "" + Fields_Com + ",'" + dTpStart.Value.ToString("yyyy-MM-dd") + "' as dTpStart,'" + dTpEnd.Value.ToString("yyyy-MM-dd") + "' as dTpEnd "+
                              " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";
            // Both codes filled adds the customer filter; both empty lists every customer in the
            // date range. One filled and one empty matches neither branch, which leaves query_num
            // null.
            if (!string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
            {
                this.query_num = sqlString + Date_Period + " and " + Cust_no_Perio + " Order by KhmcCode Asc,Ship_Date Asc,Ship_Main.Ship_no Asc"; ;
            }
            if (string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
            {
                this.query_num = sqlString + Date_Period + "  Order by KhmcCode Asc,Ship_Date Asc,Ship_Main.Ship_no Asc";

            }
            // With only one customer code given, no query is built and nothing is shown.
            if (this.query_num == null) return;
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(this.query_num);
            // With rows, the first table becomes the binding source's data and the report template
            // is chosen by the weight check box, which is hidden on this form so users cannot tick
            // it here.
            if (ds.Tables[0].Rows.Count > 0)
            {
                bindingSource_Ship_Report.DataSource = ds.Tables[0];
                if (checkBox_Twei.Checked)
                {
                    ERP.ReportClass.FastReportShow(this.bindingSource_Ship_Report, "Inner_Report_two_Twei");
                }
                else
                {
                    ERP.ReportClass.FastReportShow(this.bindingSource_Ship_Report, "Inner_Report_two");
                }
            }
            else
            {
                // The retry/cancel result is discarded, so either choice only closes the box.
                MessageBox.Show("查无数据，请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
            // Reset so the next click's null check reflects only that click's inputs; ds.Clear
            // then empties the table the binding source still points to, so a designer opened
            // later with Ctrl+D sees the columns but no rows.
            this.query_num = null;
            ds.Clear();
        }
        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D on the browse button opens the designer for the non-weight template with
            // whatever the binding source holds at that moment.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
                ERP.ReportClass.FastReportDesigner(this.bindingSource_Ship_Report, "Inner_Report_two");
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            string Date_Period = " Ship_Main.Status='审核' and  Ship_Main.Ship_date between '" + dTpStart.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEnd.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' ";
            string Cust_no_Perio = "  Ship_Main.Cust_no between  '" + txt_Cust_no1.Text.Trim().Replace("'", "''") + "' and  '" + txt_Cust_no2.Text.Trim().Replace("'", "''") + "' ";

            // The export query gives each column a header-ready alias and pulls the order's
            // dimensions, material sizes and notes from Orders through one correlated subquery per
            // column, keyed on the row's order number.
            string sqlString = "select [KhmcCode] as '客户编号' ,Ship_Main.[Cust_Name] as '客户名称',Ship_Main.[Ship_no] as '送货单号',CONVERT(varchar(10),Ship_Main.[Ship_Date],120) as '送货日期',[txtOrderhm] as '工单编号', [txtKhdh] as '客户订号(PO)'," +
                                "[txtZj] as '纸质',[cmbSyname] as '箱型',  [txtScc] as '尺寸',(select NeiJing from Orders where Orders.txtOrderhm in (SHip_Detail.txtOrderhm) ) as '内径',[txtBoxPm] as '品名(货号)',  " +
                                " [txtDz] as '单重', [Twei] as '重量',[Ship_Qty] as '送货数量',[txtBll] as '士碑',[txtSj] as '单价', (txtSj*Ship_Qty) as '金额'," +
                                "Ship_Main.[Ship_Adress] as '送货地址',(select ZsccL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长',(select ZsccW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽',(select ZsccH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高',(select txtL from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长(Inch)',(select txtW from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽(Inch)',(select txtH from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '高(Inch)',(select blWxl_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料长(mm)',(select blWxl_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料宽(mm)',(select blWxl_Sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '备料量',(select kb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '宽剖',(select cb from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '长剖',(select fzWxL_A from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽(Inch)',(select fzWxL_C from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长(Inch)',(select fzWxL_sum from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸备料量',(select OpenA from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸宽剖',(select OpenB from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分纸长剖',(select cmbSy from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '箱型代码',(select txtSdpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '受订配方',(select txtScpf from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '生产配方',(select cmbShdd from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '分送地址',(select txtZbyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸板要求',(select txtZsyq from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '纸箱要求',(select txtShbz from Orders where Orders.txtOrderhm=Ship_Detail.txtOrderhm) as '送货备注'"+
                                " from Ship_Detail  inner join Ship_Main on Ship_Main.Ship_no=Ship_Detail.Ship_no where  ";
            // Same filter rules as browse: both codes or neither, otherwise nothing is exported.
            if (!string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && !string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
            {
                this.query_num = sqlString + Date_Period + " and " + Cust_no_Perio + " Order by KhmcCode Asc,Ship_Main.Ship_Date Asc,Ship_Main.Ship_no Asc"; ;
            }
            if (string.IsNullOrEmpty(txt_Cust_no1.Text.Trim()) && string.IsNullOrEmpty(txt_Cust_no2.Text.Trim()))
            {
                this.query_num = sqlString + Date_Period + " Order by KhmcCode Asc,Ship_Main.Ship_Date Asc,Ship_Main.Ship_no Asc";
            }
            // With only one customer code given, no query is built and nothing is shown.
            if (this.query_num == null) return;
            DataSet ds = new DataSet();
            ds = G_SqlExecute.GetDs(this.query_num);

            // Only a non-empty result goes to the exporter, with a fixed title string; an empty
            // one shows a retry/cancel box whose answer is not read.
            if (ds.Tables[0].Rows.Count > 0)
            {//导出
                commUse.DataGridViewExportToExcel(ds, "送货月结报表");
            }
            else
            {
                MessageBox.Show("没有可以导出数据,请重新选择条件", "提示信息", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
            }
            // Reset for the next run; unlike the browse handler, this one does not clear the
            // DataSet.
            this.query_num = null;

        }
    }
}
