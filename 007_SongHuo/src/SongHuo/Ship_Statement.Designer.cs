namespace SongHuo
{
    partial class Ship_Statement
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SongHuo.Ship_Statement));
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.KhmcCode2 = new SongHuo.ComboBoxA();
            this.KhmcCode1 = new SongHuo.ComboBoxA();
            this.label2 = new System.Windows.Forms.Label();
            this.dTpEnd = new System.Windows.Forms.DateTimePicker();
            this.dTpStart = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.bindingSource_Ship_Report = new System.Windows.Forms.BindingSource(this.components);
            this.btnExcel = new System.Windows.Forms.Button();
            this.Waring = new System.Windows.Forms.ToolTip(this.components);
            this.dGv = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDesign = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Ship_Report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(22, 283);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(99, 35);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "打印浏览";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPrint_KeyDown);
            // 
            // btnExit
            // 
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(340, 283);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(99, 35);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "关闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.KhmcCode2);
            this.groupBox1.Controls.Add(this.KhmcCode1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dTpEnd);
            this.groupBox1.Controls.Add(this.dTpStart);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(15, 164);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(419, 110);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // KhmcCode2
            // 
            this.KhmcCode2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.KhmcCode2.FormattingEnabled = true;
            this.KhmcCode2.Location = new System.Drawing.Point(221, 62);
            this.KhmcCode2.Name = "KhmcCode2";
            this.KhmcCode2.Size = new System.Drawing.Size(118, 22);
            this.KhmcCode2.TabIndex = 16;
            // 
            // KhmcCode1
            // 
            this.KhmcCode1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.KhmcCode1.FormattingEnabled = true;
            this.KhmcCode1.Location = new System.Drawing.Point(110, 62);
            this.KhmcCode1.Name = "KhmcCode1";
            this.KhmcCode1.Size = new System.Drawing.Size(105, 22);
            this.KhmcCode1.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "客户名称：";
            // 
            // dTpEnd
            // 
            this.dTpEnd.Checked = false;
            this.dTpEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dTpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpEnd.Location = new System.Drawing.Point(221, 30);
            this.dTpEnd.Name = "dTpEnd";
            this.dTpEnd.Size = new System.Drawing.Size(118, 21);
            this.dTpEnd.TabIndex = 8;
            // 
            // dTpStart
            // 
            this.dTpStart.Checked = false;
            this.dTpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dTpStart.Location = new System.Drawing.Point(110, 30);
            this.dTpStart.Name = "dTpStart";
            this.dTpStart.Size = new System.Drawing.Size(105, 21);
            this.dTpStart.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "送货日期：";
            // 
            // btnExcel
            // 
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(128, 283);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(99, 35);
            this.btnExcel.TabIndex = 9;
            this.btnExcel.Text = "Excel";
            this.Waring.SetToolTip(this.btnExcel, "Waring");
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // Waring
            // 
            this.Waring.IsBalloon = true;
            this.Waring.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.Waring.ToolTipTitle = "请点打印游览有数据后,才导出！";
            // 
            // dGv
            // 
            this.dGv.AllowUserToAddRows = false;
            this.dGv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dGv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.ReportName,
            this.ReportFile});
            this.dGv.Location = new System.Drawing.Point(15, 8);
            this.dGv.Name = "dGv";
            this.dGv.RowHeadersWidth = 20;
            this.dGv.RowTemplate.Height = 23;
            this.dGv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGv.Size = new System.Drawing.Size(419, 154);
            this.dGv.TabIndex = 10;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.FillWeight = 60.9137F;
            this.Id.HeaderText = "序号";
            this.Id.Name = "Id";
            // 
            // ReportName
            // 
            this.ReportName.DataPropertyName = "ReportName";
            this.ReportName.FillWeight = 119.5432F;
            this.ReportName.HeaderText = "报表名称";
            this.ReportName.Name = "ReportName";
            // 
            // ReportFile
            // 
            this.ReportFile.DataPropertyName = "ReportFile";
            this.ReportFile.FillWeight = 119.5432F;
            this.ReportFile.HeaderText = "报表文件名";
            this.ReportFile.Name = "ReportFile";
            // 
            // btnDesign
            // 
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesign.Location = new System.Drawing.Point(234, 283);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(99, 35);
            this.btnDesign.TabIndex = 45;
            this.btnDesign.Text = "设计报表";
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // Ship_Statement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 348);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.dGv);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ship_Statement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "月结单";
            this.Load += new System.EventHandler(this.Monthly_Statement_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Monthly_Statement_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Ship_Report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dTpEnd;
        private System.Windows.Forms.DateTimePicker dTpStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bindingSource_Ship_Report;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.ToolTip Waring;
        private ComboBoxA KhmcCode1;
        private ComboBoxA KhmcCode2;
        private System.Windows.Forms.DataGridView dGv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportFile;
        private System.Windows.Forms.Button btnDesign;
    }
}
