namespace SongHuo
{
    partial class Ship_Production_Report
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rBtExcel = new System.Windows.Forms.RadioButton();
            this.rBtPrintView = new System.Windows.Forms.RadioButton();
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
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Ship_Report)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(7, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(395, 141);
            this.button1.TabIndex = 16;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rBtExcel);
            this.groupBox1.Controls.Add(this.rBtPrintView);
            this.groupBox1.Location = new System.Drawing.Point(75, 165);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 38);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // rBtExcel
            // 
            this.rBtExcel.AutoSize = true;
            this.rBtExcel.Location = new System.Drawing.Point(148, 16);
            this.rBtExcel.Name = "rBtExcel";
            this.rBtExcel.Size = new System.Drawing.Size(53, 16);
            this.rBtExcel.TabIndex = 2;
            this.rBtExcel.Text = "Excel";
            this.rBtExcel.UseVisualStyleBackColor = true;
            // 
            // rBtPrintView
            // 
            this.rBtPrintView.AutoSize = true;
            this.rBtPrintView.Checked = true;
            this.rBtPrintView.Location = new System.Drawing.Point(43, 16);
            this.rBtPrintView.Name = "rBtPrintView";
            this.rBtPrintView.Size = new System.Drawing.Size(47, 16);
            this.rBtPrintView.TabIndex = 1;
            this.rBtPrintView.TabStop = true;
            this.rBtPrintView.Text = "浏览";
            this.rBtPrintView.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(201, 224);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 40);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "离开[X]";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(102, 224);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 40);
            this.btnPrint.TabIndex = 17;
            this.btnPrint.Text = "确定[P]";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPrint_KeyDown);
            // 
            // KhmcName2
            // 
            this.KhmcName2.Location = new System.Drawing.Point(243, 115);
            this.KhmcName2.Name = "KhmcName2";
            this.KhmcName2.ReadOnly = true;
            this.KhmcName2.Size = new System.Drawing.Size(129, 21);
            this.KhmcName2.TabIndex = 41;
            // 
            // KhmcName1
            // 
            this.KhmcName1.Location = new System.Drawing.Point(243, 77);
            this.KhmcName1.Name = "KhmcName1";
            this.KhmcName1.ReadOnly = true;
            this.KhmcName1.Size = new System.Drawing.Size(129, 21);
            this.KhmcName1.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(223, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 37;
            this.label4.Text = "～";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "送货日期:";
            // 
            // dTpEnd
            // 
            this.dTpEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dTpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpEnd.Location = new System.Drawing.Point(243, 34);
            this.dTpEnd.Name = "dTpEnd";
            this.dTpEnd.Size = new System.Drawing.Size(129, 21);
            this.dTpEnd.TabIndex = 35;
            // 
            // dTpStart
            // 
            this.dTpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpStart.Location = new System.Drawing.Point(96, 34);
            this.dTpStart.Name = "dTpStart";
            this.dTpStart.Size = new System.Drawing.Size(129, 21);
            this.dTpStart.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(73, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "～";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "客户编号:";
            // 
            // txt_Cust_no2
            // 
            this.txt_Cust_no2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txt_Cust_no2.FormattingEnabled = true;
            this.txt_Cust_no2.Location = new System.Drawing.Point(96, 114);
            this.txt_Cust_no2.Name = "txt_Cust_no2";
            this.txt_Cust_no2.Size = new System.Drawing.Size(129, 22);
            this.txt_Cust_no2.TabIndex = 39;
            this.txt_Cust_no2.Leave += new System.EventHandler(this.txt_Cust_no2_Leave);
            this.txt_Cust_no2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Cust_no2_KeyPress);
            this.txt_Cust_no2.SelectedValueChanged += new System.EventHandler(this.txt_Cust_no2_SelectedValueChanged);
            this.txt_Cust_no2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Cust_no2_KeyDown);
            // 
            // txt_Cust_no1
            // 
            this.txt_Cust_no1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txt_Cust_no1.FormattingEnabled = true;
            this.txt_Cust_no1.Location = new System.Drawing.Point(96, 76);
            this.txt_Cust_no1.Name = "txt_Cust_no1";
            this.txt_Cust_no1.Size = new System.Drawing.Size(129, 22);
            this.txt_Cust_no1.TabIndex = 38;
            this.txt_Cust_no1.Leave += new System.EventHandler(this.txt_Cust_no1_Leave);
            this.txt_Cust_no1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Cust_no1_KeyPress);
            this.txt_Cust_no1.SelectedValueChanged += new System.EventHandler(this.txt_Cust_no1_SelectedValueChanged);
            this.txt_Cust_no1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Cust_no1_KeyDown);
            // 
            // Ship_Production_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 283);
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
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ship_Production_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "送货生产报表";
            this.Load += new System.EventHandler(this.Ship_Production_Report_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Ship_Production_Report_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Ship_Report)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rBtExcel;
        private System.Windows.Forms.RadioButton rBtPrintView;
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
    }
}
