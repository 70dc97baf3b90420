/*
 * Lays out the month-end delivery statement form. InitializeComponent creates and places the date
 * pickers, customer boxes and buttons, and wires their events to the handlers in the other partial
 * file. Dispose releases the component container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace SongHuo
{
    /// <summary>
    /// 送货月结表
    /// </summary>
    public partial class Ship_Month : Form
    {
        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and owns the binding source, so
            // disposing it also releases that binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体加载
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
            // Ship_Month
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
            this.Name = "Ship_Month";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "送货月结单";
            this.Load += new System.EventHandler(this.Ship_Month_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ship_Month_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Ship_Report)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        /// <summary>
        /// MDataGridView状态
        /// </summary>
        private bool MyDataGrid_Status;
        private Button button1;
        private Button btnExit;
        private Button btnPrint;
        private TextBox KhmcName2;
        private TextBox KhmcName1;
        /// <summary>
        /// If both customer boxes are blank, every customer is reported. If both are filled,
        /// Cust_no must fall in their range. If only one is filled, no query is built.
        /// </summary>
        private ComboBoxA txt_Cust_no2;
        private ComboBoxA txt_Cust_no1;
        private Label label4;
        private Label label3;
        private DateTimePicker dTpEnd;
        private DateTimePicker dTpStart;
        private Label label2;
        private Label label1;
        private BindingSource bindingSource_Ship_Report;
        private CheckBox checkBox_Twei;
        private Button btnExcel;
        /// <summary>
        /// 查询语句
        /// </summary>
        private string query_num;
    }
}
