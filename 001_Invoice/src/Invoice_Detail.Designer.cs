namespace Invoice
{
    partial class Invoice_Detail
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
            this.btnExcel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.KhmcCode2 = new SongHuo.ComboBoxA();
            this.KhmcCode1 = new SongHuo.ComboBoxA();
            this.label2 = new System.Windows.Forms.Label();
            this.dTpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dTpStartDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.bindingSource_Invoice_Detail = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Invoice_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(169, 200);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 44);
            this.btnExcel.TabIndex = 13;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.KhmcCode2);
            this.groupBox1.Controls.Add(this.KhmcCode1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dTpEndDate);
            this.groupBox1.Controls.Add(this.dTpStartDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(353, 175);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // KhmcCode2
            // 
            this.KhmcCode2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.KhmcCode2.FormattingEnabled = true;
            this.KhmcCode2.Location = new System.Drawing.Point(209, 103);
            this.KhmcCode2.Name = "KhmcCode2";
            this.KhmcCode2.Size = new System.Drawing.Size(109, 22);
            this.KhmcCode2.TabIndex = 18;
            this.KhmcCode2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KhmcCode2_KeyDown);
            // 
            // KhmcCode1
            // 
            this.KhmcCode1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.KhmcCode1.FormattingEnabled = true;
            this.KhmcCode1.Location = new System.Drawing.Point(98, 103);
            this.KhmcCode1.Name = "KhmcCode1";
            this.KhmcCode1.Size = new System.Drawing.Size(105, 22);
            this.KhmcCode1.TabIndex = 17;
            this.KhmcCode1.Leave += new System.EventHandler(this.KhmcCode1_Leave);
            this.KhmcCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KhmcCode1_KeyDown_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "客户名称：";
            // 
            // dTpEndDate
            // 
            this.dTpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpEndDate.Location = new System.Drawing.Point(209, 51);
            this.dTpEndDate.Name = "dTpEndDate";
            this.dTpEndDate.Size = new System.Drawing.Size(109, 21);
            this.dTpEndDate.TabIndex = 8;
            // 
            // dTpStartDate
            // 
            this.dTpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpStartDate.Location = new System.Drawing.Point(98, 51);
            this.dTpStartDate.Name = "dTpStartDate";
            this.dTpStartDate.Size = new System.Drawing.Size(105, 21);
            this.dTpStartDate.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "发票日期：";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(255, 200);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 44);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "取消";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(88, 200);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 44);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "打印浏览";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPrint_KeyDown);
            // 
            // Invoice_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 259);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Name = "Invoice_Detail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "月结明细报表(横向格式)";
            this.Load += new System.EventHandler(this.Invoice_Detail_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Invoice_Detail_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Invoice_Detail)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dTpEndDate;
        private System.Windows.Forms.DateTimePicker dTpStartDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.BindingSource bindingSource_Invoice_Detail;
        private SongHuo.ComboBoxA KhmcCode2;
        private SongHuo.ComboBoxA KhmcCode1;
    }
}
