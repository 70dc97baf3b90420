namespace ERP.FrmBaseData
{
    partial class FrmWupinWulei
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbWpflName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dGv = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbWpfl = new MultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbWpflName
            // 
            this.cmbWpflName.Enabled = false;
            this.cmbWpflName.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbWpflName.Location = new System.Drawing.Point(235, 80);
            this.cmbWpflName.Name = "cmbWpflName";
            this.cmbWpflName.Size = new System.Drawing.Size(198, 24);
            this.cmbWpflName.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(114, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "物品分类：";
            // 
            // dGv
            // 
            this.dGv.AllowUserToAddRows = false;
            this.dGv.AllowUserToResizeRows = false;
            this.dGv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dGv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dGv.ColumnHeadersHeight = 25;
            this.dGv.GridColor = System.Drawing.Color.DimGray;
            this.dGv.Location = new System.Drawing.Point(5, 115);
            this.dGv.Name = "dGv";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGv.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGv.RowHeadersWidth = 10;
            this.dGv.RowTemplate.Height = 23;
            this.dGv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dGv.Size = new System.Drawing.Size(552, 259);
            this.dGv.TabIndex = 15;
            this.dGv.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGv_CellLeave);
            this.dGv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dGv_Scroll);
            this.dGv.CurrentCellChanged += new System.EventHandler(this.dGv_CurrentCellChanged);
            this.dGv.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dGv_ColumnWidthChanged);
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExit.Image = global::ERP.Properties.Resources.exit1;
            this.btnExit.Location = new System.Drawing.Point(446, 11);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(63, 53);
            this.btnExit.TabIndex = 22;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancle.Image = global::ERP.Properties.Resources.cancle;
            this.btnCancle.Location = new System.Drawing.Point(302, 11);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(63, 53);
            this.btnCancle.TabIndex = 20;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Image = global::ERP.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(230, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 53);
            this.btnSave.TabIndex = 19;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Image = global::ERP.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(374, 11);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(63, 53);
            this.btnPrint.TabIndex = 21;
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Image = global::ERP.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(158, 11);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 53);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEdit.Image = global::ERP.Properties.Resources.edit;
            this.btnEdit.Location = new System.Drawing.Point(86, 11);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(63, 53);
            this.btnEdit.TabIndex = 17;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.Image = global::ERP.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(14, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(63, 53);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnCancle);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Location = new System.Drawing.Point(14, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 70);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // cmbWpfl
            // 
            this.cmbWpfl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbWpfl.DropDownHeight = 110;
            this.cmbWpfl.DropDownWidth = 30;
            this.cmbWpfl.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbWpfl.FormattingEnabled = true;
            this.cmbWpfl.IntegralHeight = false;
            this.cmbWpfl.Location = new System.Drawing.Point(174, 79);
            this.cmbWpfl.Name = "cmbWpfl";
            this.cmbWpfl.Size = new System.Drawing.Size(59, 25);
            this.cmbWpfl.TabIndex = 14;
            this.cmbWpfl.SelectedIndexChanged += new System.EventHandler(this.cmbWpfl_SelectedIndexChanged);
            // 
            // FrmWupinWulei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 384);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dGv);
            this.Controls.Add(this.cmbWpfl);
            this.Controls.Add(this.cmbWpflName);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "FrmWupinWulei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "物品类别资料设定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWupinWulei_FormClosing);
            this.Load += new System.EventHandler(this.FrmWupinWulei_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MultiColumnComboBox cmbWpfl;
        private System.Windows.Forms.TextBox cmbWpflName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dGv;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
