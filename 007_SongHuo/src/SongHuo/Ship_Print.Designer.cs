namespace SongHuo
{
    partial class Ship_Print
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
            this.First_Ship_no = new System.Windows.Forms.TextBox();
            this.Last_Ship_no = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.checkBox_Print = new System.Windows.Forms.CheckBox();
            this.bindingSource_Ship = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dGv = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Ship)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).BeginInit();
            this.SuspendLayout();
            // 
            // First_Ship_no
            // 
            this.First_Ship_no.Location = new System.Drawing.Point(122, 152);
            this.First_Ship_no.Name = "First_Ship_no";
            this.First_Ship_no.Size = new System.Drawing.Size(109, 21);
            this.First_Ship_no.TabIndex = 0;
            this.First_Ship_no.Leave += new System.EventHandler(this.First_Ship_no_Leave);
            // 
            // Last_Ship_no
            // 
            this.Last_Ship_no.Location = new System.Drawing.Point(122, 190);
            this.Last_Ship_no.Name = "Last_Ship_no";
            this.Last_Ship_no.Size = new System.Drawing.Size(109, 21);
            this.Last_Ship_no.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "起始送货单号:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "结束送货单号:";
            // 
            // btnCancle
            // 
            this.btnCancle.Image = global::SongHuo.Properties.Resources.SUNDO;
            this.btnCancle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancle.Location = new System.Drawing.Point(191, 230);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 37);
            this.btnCancle.TabIndex = 5;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::SongHuo.Properties.Resources.PRINT;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(98, 230);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 38);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPrint_KeyDown);
            // 
            // checkBox_Print
            // 
            this.checkBox_Print.AutoSize = true;
            this.checkBox_Print.Location = new System.Drawing.Point(236, 155);
            this.checkBox_Print.Name = "checkBox_Print";
            this.checkBox_Print.Size = new System.Drawing.Size(72, 16);
            this.checkBox_Print.TabIndex = 6;
            this.checkBox_Print.Text = "直接打印";
            this.checkBox_Print.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dGv);
            this.groupBox1.Location = new System.Drawing.Point(1, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 137);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报表管理器";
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
            this.dGv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGv.Location = new System.Drawing.Point(3, 17);
            this.dGv.Name = "dGv";
            this.dGv.RowHeadersWidth = 20;
            this.dGv.RowTemplate.Height = 23;
            this.dGv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGv.Size = new System.Drawing.Size(373, 117);
            this.dGv.TabIndex = 9;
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
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.FillWeight = 60.9137F;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 71;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ReportName";
            this.dataGridViewTextBoxColumn2.FillWeight = 119.5432F;
            this.dataGridViewTextBoxColumn2.HeaderText = "报表名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 139;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ReportFile";
            this.dataGridViewTextBoxColumn3.FillWeight = 119.5432F;
            this.dataGridViewTextBoxColumn3.HeaderText = "报表文件名";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 139;
            // 
            // Ship_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 287);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBox_Print);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Last_Ship_no);
            this.Controls.Add(this.First_Ship_no);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ship_Print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "送货单打印";
            this.Load += new System.EventHandler(this.Ship_Print_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Ship)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox First_Ship_no;
        private System.Windows.Forms.TextBox Last_Ship_no;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.CheckBox checkBox_Print;
        private System.Windows.Forms.BindingSource bindingSource_Ship;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dGv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}
