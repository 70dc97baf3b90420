/*
 * Builds a filtered query over the Production table and shows the matching rows in a FastReport
 * report. On load the customer combo box is filled from FrmClient, and a flag keeps the name box
 * from updating while that binding runs. The print button adds date-range, customer and
 * order-number conditions to a base query, depending on which inputs are set. It then fills a
 * shared DataSet and opens the report only when rows come back. Ctrl+D on the print button opens
 * the same template in the designer against whatever that DataSet last held, and closing the form
 * shows the main window again.
 */
using FastReport;
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using ERP;
using SongHuo;
using ComboBoxA = SongHuo.ComboBoxA;

namespace Stock
{
    public class Production_List : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button button1;
        private GroupBox groupBox1;
        private RadioButton rBtExcel;
        private RadioButton rBtPrintView;
        private Button btnExit;
        private Button btnPrint;
        private CheckBox checkBox1;
        private TextBox KhmcName1;
        public ComboBoxA txt_Cust_no;
        private Label label5;
        private Label label4;
        private Label label3;
        private DateTimePicker dTpEnd;
        private DateTimePicker dTpStart;
        private Label label1;
        private TextBox txtOrderhm;
        private WinOperationClass G_OperationForm = new WinOperationClass();
        private SqlBaseClass G_SqlExecute = new SqlBaseClass();
        /// <summary>
        /// Stays false while the customer list is being bound, so txt_Cust_no_SelectedValueChanged
        /// ignores the selection changes that binding raises.
        /// </summary>
        private Boolean MyDataGrid_Status = false;
        /// <summary>
        /// Filled by btnPrint_Click and reused as is by btnPrint_KeyDown, so the designer sees the
        /// result of the last query run.
        /// </summary>
        private DataSet ds_Product_Stock = new DataSet();
        private SqlDataAdapter da;
        private string str_query = "";
        public Production_List()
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

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.groupBox1 = new GroupBox();
            this.rBtExcel = new RadioButton();
            this.rBtPrintView = new RadioButton();
            this.btnExit = new Button();
            this.btnPrint = new Button();
            this.checkBox1 = new CheckBox();
            this.KhmcName1 = new TextBox();
            this.txt_Cust_no = new ComboBoxA();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.dTpEnd = new DateTimePicker();
            this.dTpStart = new DateTimePicker();
            this.label1 = new Label();
            this.txtOrderhm = new TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new Point(10, 24);
            this.button1.Name = "button1";
            this.button1.Size = new Size(399, 178);
            this.button1.TabIndex = 19;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rBtExcel);
            this.groupBox1.Controls.Add(this.rBtPrintView);
            this.groupBox1.Location = new Point(83, 208);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(259, 38);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // rBtExcel
            // 
            this.rBtExcel.AutoSize = true;
            this.rBtExcel.Location = new Point(172, 14);
            this.rBtExcel.Name = "rBtExcel";
            this.rBtExcel.Size = new Size(53, 16);
            this.rBtExcel.TabIndex = 2;
            this.rBtExcel.Text = "Excel";
            this.rBtExcel.UseVisualStyleBackColor = true;
            this.rBtExcel.Visible = false;
            // 
            // rBtPrintView
            // 
            this.rBtPrintView.AutoSize = true;
            this.rBtPrintView.Checked = true;
            this.rBtPrintView.Location = new Point(99, 14);
            this.rBtPrintView.Name = "rBtPrintView";
            this.rBtPrintView.Size = new Size(47, 16);
            this.rBtPrintView.TabIndex = 1;
            this.rBtPrintView.TabStop = true;
            this.rBtPrintView.Text = "浏览";
            this.rBtPrintView.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(219, 259);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 40);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "离开[X]";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(120, 259);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 40);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "确定[P]";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new KeyEventHandler(this.btnPrint_KeyDown);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(367, 52);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(15, 14);
            this.checkBox1.TabIndex = 88;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // KhmcName1
            // 
            this.KhmcName1.Location = new Point(238, 92);
            this.KhmcName1.Name = "KhmcName1";
            this.KhmcName1.ReadOnly = true;
            this.KhmcName1.Size = new Size(121, 21);
            this.KhmcName1.TabIndex = 87;
            // 
            // txt_Cust_no
            // 
            this.txt_Cust_no.DrawMode = DrawMode.OwnerDrawVariable;
            this.txt_Cust_no.FormattingEnabled = true;
            this.txt_Cust_no.ImeMode = ImeMode.KatakanaHalf;
            this.txt_Cust_no.Location = new Point(98, 91);
            this.txt_Cust_no.Name = "txt_Cust_no";
            this.txt_Cust_no.Size = new Size(123, 22);
            this.txt_Cust_no.TabIndex = 86;
            this.txt_Cust_no.TabStop = false;
            this.txt_Cust_no.SelectedValueChanged += new EventHandler(this.txt_Cust_no_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(37, 167);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 12);
            this.label5.TabIndex = 84;
            this.label5.Text = "工单号码:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(219, 52);
            this.label4.Name = "label4";
            this.label4.Size = new Size(17, 12);
            this.label4.TabIndex = 83;
            this.label4.Text = "～";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(38, 52);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 12);
            this.label3.TabIndex = 82;
            this.label3.Text = "入库日期:";
            // 
            // dTpEnd
            // 
            this.dTpEnd.CustomFormat = "yyyy-MM-dd";
            this.dTpEnd.Enabled = false;
            this.dTpEnd.Format = DateTimePickerFormat.Custom;
            this.dTpEnd.Location = new Point(238, 48);
            this.dTpEnd.Name = "dTpEnd";
            this.dTpEnd.Size = new Size(121, 21);
            this.dTpEnd.TabIndex = 81;
            // 
            // dTpStart
            // 
            this.dTpStart.CustomFormat = "yyyy-MM-dd";
            this.dTpStart.Enabled = false;
            this.dTpStart.Format = DateTimePickerFormat.Custom;
            this.dTpStart.Location = new Point(98, 48);
            this.dTpStart.Name = "dTpStart";
            this.dTpStart.Size = new Size(123, 21);
            this.dTpStart.TabIndex = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(42, 96);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 79;
            this.label1.Text = "客户编号:";
            // 
            // txtOrderhm
            // 
            this.txtOrderhm.BackColor = SystemColors.Window;
            this.txtOrderhm.Location = new Point(97, 164);
            this.txtOrderhm.Name = "txtOrderhm";
            this.txtOrderhm.Size = new Size(121, 21);
            this.txtOrderhm.TabIndex = 89;
            // 
            // Production_List
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(418, 323);
            this.Controls.Add(this.txtOrderhm);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.KhmcName1);
            this.Controls.Add(this.txt_Cust_no);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dTpEnd);
            this.Controls.Add(this.dTpStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Production_List";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "入库报表";
            this.Load += new EventHandler(this.Production_List_Load);
            this.FormClosed += new FormClosedEventHandler(this.Production_List_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 函数
        /// <summary>
        /// 绑定下单别
        /// </summary>
        /// <param name="str_cmbDdb"></param>
        private void Ddb(ComboBox str_cmbDdb)
        {
            string sqlstr = "select data,code from  FrmComedownType_BrideTo where cmbColumn='Ord_OrdType' order by code asc";
            G_OperationForm.BindComboBox(sqlstr, str_cmbDdb, "data", "code");
            str_cmbDdb.Text = "";
        }
        /// <summary>
        /// 绑定客戶名稱
        /// </summary>
        /// <param name="str_cmbQueryKhmc"></param>
        private void QueryKhmc(ComboBox str_cmbQueryKhmc)
        {
            string sqlstr = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(sqlstr, str_cmbQueryKhmc, "txtClientCode", "txtClientName");
            str_cmbQueryKhmc.Text = "";
        }
        #endregion


        private void Production_List_Load(object sender, EventArgs e)
        {
            // The flag is dropped around the binding and raised after it, so only user selections
            // update KhmcName1.
            MyDataGrid_Status = false;
            QueryKhmc(txt_Cust_no);
            MyDataGrid_Status = true;
        }
        /// <summary>
        /// 客戶代號改變時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Cust_no_SelectedValueChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status == true)
            {
                // The selected value is shown as text, and a null value becomes an empty string.
                KhmcName1.Text = Convert.ToString(txt_Cust_no.SelectedValue);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Production_List_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every way of closing this form, including the title-bar button, ends here and shows
            // the main form.
            ERP.FrmMain.frmmain.Show();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Clearing the rows first keeps a second Fill from adding to the previous query's
            // rows.
            ds_Product_Stock.Clear();
            str_query = ""; 
            // The always-true "1=1" lets every optional condition below be appended with a leading
            // " and ".
            str_query = "select * from Production where 1=1 "; 
            string str_check_datetime;
            string selectcust;
            //入库日期
            str_check_datetime = " Complete_Datetime between @StartDate and @EndDate";
            //客戶编码
            selectcust = " KhmcCode=@CustNo ";
            //选择日期
            if (checkBox1.Checked == true)
            {
                // The date range filters only while the checkbox is ticked, which is also when the
                // date pickers are enabled.
                str_query = str_query + " and " + str_check_datetime;
            }
            if (!string.IsNullOrEmpty(txt_Cust_no.Text.Trim()))
            {
                str_query = str_query + " and " + selectcust;
            }
            if (! string.IsNullOrEmpty(txtOrderhm.Text.Trim()))
            {
                // The order number matches as a substring, so "12" also finds "A1234".
                str_query = str_query + " and  txtOrderhm like '%' + @Orderhm + '%'";
            }
            da = new SqlDataAdapter(str_query, G_SqlExecute.GetCon());
            // All four parameters are added whatever conditions were appended, so only the query
            // text decides which of them take effect.
            da.SelectCommand.Parameters.AddWithValue("@StartDate", dTpStart.Value.Date);
            // The end date is moved to 23:59:59 of that day, so a record completed on day D at
            // 15:00 still falls inside a range ending on D.
            da.SelectCommand.Parameters.AddWithValue("@EndDate", dTpEnd.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
            da.SelectCommand.Parameters.AddWithValue("@CustNo", txt_Cust_no.Text.Trim());
            da.SelectCommand.Parameters.AddWithValue("@Orderhm", txtOrderhm.Text.Trim());

            da.Fill(ds_Product_Stock, "Table");
            // Fill created the result table under the name "Table", which is also the name the
            // designer path looks up.
            if (ds_Product_Stock.Tables[0].Rows.Count > 0)
            {
                Report report1 = new Report();
                report1.Load(Application.StartupPath + @"\Reports\Producttion_List.frx");
                report1.RegisterData(ds_Product_Stock);
                report1.Show();
                report1.Dispose();
            }
            else
            {
                MessageBox.Show("没有查询数据", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
            {
                Report report = new Report();
                report.Load(Application.StartupPath + @"\Reports\Producttion_List.frx");
                report.RegisterData(ds_Product_Stock);
                // Enabling the "Table" source makes the registered data usable while editing the
                // template.
                report.GetDataSource("Table").Enabled = true;
                report.Design();
                report.Dispose();
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                dTpStart.Enabled = true;
                this.dTpEnd.Enabled = true;
            }
            else
            {
                dTpStart.Enabled = false;
                this.dTpEnd.Enabled = false;
            }
        }
    }
}
