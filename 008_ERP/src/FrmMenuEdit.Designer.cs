namespace ERP
{
    partial class FrmMenuEdit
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Mark = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ExeName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.FrmForm = new System.Windows.Forms.TextBox();
            this.ModuleName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ModuleTag = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ParentID = new ComboBoxA();
            this.Menu_Id = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ParentIDName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnConfim = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(7, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(343, 327);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "项目信息";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.Mark);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.ExeName);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.FrmForm);
            this.groupBox3.Controls.Add(this.ModuleName);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.ModuleTag);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.Id);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(10, 115);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(323, 200);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(165, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 28;
            this.label9.Text = "(系统生成)";
            // 
            // Mark
            // 
            this.Mark.Location = new System.Drawing.Point(103, 171);
            this.Mark.Name = "Mark";
            this.Mark.Size = new System.Drawing.Size(190, 21);
            this.Mark.TabIndex = 27;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(44, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "作业说明:";
            // 
            // ExeName
            // 
            this.ExeName.Location = new System.Drawing.Point(103, 141);
            this.ExeName.Name = "ExeName";
            this.ExeName.Size = new System.Drawing.Size(190, 21);
            this.ExeName.TabIndex = 25;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 145);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 12);
            this.label7.TabIndex = 24;
            this.label7.Text = "子执行程式名称:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "子对应窗体名称:";
            // 
            // FrmForm
            // 
            this.FrmForm.Location = new System.Drawing.Point(103, 111);
            this.FrmForm.Name = "FrmForm";
            this.FrmForm.Size = new System.Drawing.Size(190, 21);
            this.FrmForm.TabIndex = 22;
            // 
            // ModuleName
            // 
            this.ModuleName.Location = new System.Drawing.Point(103, 81);
            this.ModuleName.Name = "ModuleName";
            this.ModuleName.Size = new System.Drawing.Size(190, 21);
            this.ModuleName.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "子菜单名称:";
            // 
            // ModuleTag
            // 
            this.ModuleTag.Location = new System.Drawing.Point(103, 51);
            this.ModuleTag.Name = "ModuleTag";
            this.ModuleTag.ReadOnly = true;
            this.ModuleTag.Size = new System.Drawing.Size(190, 21);
            this.ModuleTag.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "子菜单编码:";
            // 
            // Id
            // 
            this.Id.Location = new System.Drawing.Point(103, 17);
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Size = new System.Drawing.Size(58, 21);
            this.Id.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "子ID:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ParentID);
            this.groupBox2.Controls.Add(this.Menu_Id);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.ParentIDName);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(10, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(323, 94);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            // 
            // ParentID
            // 
            this.ParentID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ParentID.FormattingEnabled = true;
            this.ParentID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ParentID.Location = new System.Drawing.Point(103, 23);
            this.ParentID.Name = "ParentID";
            this.ParentID.Size = new System.Drawing.Size(58, 22);
            this.ParentID.TabIndex = 21;
            this.ParentID.SelectedValueChanged += new System.EventHandler(this.ParentID_SelectedValueChanged);
            // 
            // Menu_Id
            // 
            this.Menu_Id.Location = new System.Drawing.Point(103, 54);
            this.Menu_Id.Name = "Menu_Id";
            this.Menu_Id.ReadOnly = true;
            this.Menu_Id.Size = new System.Drawing.Size(190, 21);
            this.Menu_Id.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "父主菜单编码:";
            // 
            // ParentIDName
            // 
            this.ParentIDName.Location = new System.Drawing.Point(162, 24);
            this.ParentIDName.Name = "ParentIDName";
            this.ParentIDName.ReadOnly = true;
            this.ParentIDName.Size = new System.Drawing.Size(131, 21);
            this.ParentIDName.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "父ParentID:";
            // 
            // btnConfim
            // 
            this.btnConfim.Location = new System.Drawing.Point(52, 359);
            this.btnConfim.Name = "btnConfim";
            this.btnConfim.Size = new System.Drawing.Size(60, 31);
            this.btnConfim.TabIndex = 1;
            this.btnConfim.Text = "确 定";
            this.btnConfim.UseVisualStyleBackColor = true;
            this.btnConfim.Click += new System.EventHandler(this.btnConfim_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(141, 359);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(60, 31);
            this.btnCancle.TabIndex = 2;
            this.btnCancle.Text = "取 消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // FrmMenuEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 401);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnConfim);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmMenuEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统菜单信息";
            this.Load += new System.EventHandler(this.FrmMenuEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnConfim;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.GroupBox groupBox2;
        private ComboBoxA ParentID;
        private System.Windows.Forms.TextBox Menu_Id;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ParentIDName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox Mark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ExeName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox FrmForm;
        private System.Windows.Forms.TextBox ModuleName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ModuleTag;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
    }
}
