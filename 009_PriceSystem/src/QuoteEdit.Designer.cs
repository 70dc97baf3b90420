namespace PriceSystem
{
    partial class QuoteEdit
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelte = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ZsccL = new ERP.NumTextBox();
            this.Id = new System.Windows.Forms.TextBox();
            this.ZsccH = new ERP.NumTextBox();
            this.ZsccW = new ERP.NumTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.QuoteRemark = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBoxPm = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.papermass = new System.Windows.Forms.TextBox();
            this.ChaiPrice = new ERP.NumTextBox();
            this.cmbSy = new SongHuo.ComboBoxA();
            this.txtSj = new ERP.NumTextBox();
            this.ZbName = new System.Windows.Forms.ComboBox();
            this.cmbLb = new System.Windows.Forms.ComboBox();
            this.cmbSyname = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtZj = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.price_exp = new System.Windows.Forms.TextBox();
            this.price_exp_mm = new System.Windows.Forms.TextBox();
            this.price_exp_cm = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnSave,
            this.btnDelte,
            this.btnCancle});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(571, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Image = global::PriceSystem.Properties.Resources.NEW;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(55, 22);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::PriceSystem.Properties.Resources.EDIT;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(55, 22);
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::PriceSystem.Properties.Resources.SAVE;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(55, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelte
            // 
            this.btnDelte.Image = global::PriceSystem.Properties.Resources.DELETE_1;
            this.btnDelte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelte.Name = "btnDelte";
            this.btnDelte.Size = new System.Drawing.Size(55, 22);
            this.btnDelte.Text = "删除";
            // 
            // btnCancle
            // 
            this.btnCancle.Image = global::PriceSystem.Properties.Resources.SUNDO;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(55, 22);
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.ZsccL);
            this.groupBox1.Controls.Add(this.Id);
            this.groupBox1.Controls.Add(this.ZsccH);
            this.groupBox1.Controls.Add(this.ZsccW);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.QuoteRemark);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtBoxPm);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.papermass);
            this.groupBox1.Controls.Add(this.ChaiPrice);
            this.groupBox1.Controls.Add(this.cmbSy);
            this.groupBox1.Controls.Add(this.txtSj);
            this.groupBox1.Controls.Add(this.ZbName);
            this.groupBox1.Controls.Add(this.cmbLb);
            this.groupBox1.Controls.Add(this.cmbSyname);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtZj);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(12, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 161);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 138);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 14);
            this.label12.TabIndex = 85;
            this.label12.Text = "编号:";
            // 
            // ZsccL
            // 
            this.ZsccL.Location = new System.Drawing.Point(222, 45);
            this.ZsccL.MaxLength = 10;
            this.ZsccL.Name = "ZsccL";
            this.ZsccL.Size = new System.Drawing.Size(67, 23);
            this.ZsccL.TabIndex = 4;
            this.ZsccL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ZsccL.Leave += new System.EventHandler(this.ZsccL_Leave);
            this.ZsccL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZsccL_KeyPress);
            // 
            // Id
            // 
            this.Id.BackColor = System.Drawing.SystemColors.Control;
            this.Id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Id.Location = new System.Drawing.Point(57, 136);
            this.Id.MaxLength = 250;
            this.Id.Name = "Id";
            this.Id.Size = new System.Drawing.Size(143, 23);
            this.Id.TabIndex = 84;
            // 
            // ZsccH
            // 
            this.ZsccH.Location = new System.Drawing.Point(397, 46);
            this.ZsccH.MaxLength = 10;
            this.ZsccH.Name = "ZsccH";
            this.ZsccH.Size = new System.Drawing.Size(73, 23);
            this.ZsccH.TabIndex = 6;
            this.ZsccH.Leave += new System.EventHandler(this.ZsccH_Leave);
            // 
            // ZsccW
            // 
            this.ZsccW.Location = new System.Drawing.Point(308, 46);
            this.ZsccW.MaxLength = 10;
            this.ZsccW.Name = "ZsccW";
            this.ZsccW.Size = new System.Drawing.Size(73, 23);
            this.ZsccW.TabIndex = 5;
            this.ZsccW.Leave += new System.EventHandler(this.ZsccW_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(201, 111);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.TabIndex = 77;
            this.label11.Text = "报价备注:";
            // 
            // QuoteRemark
            // 
            this.QuoteRemark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.QuoteRemark.Location = new System.Drawing.Point(272, 107);
            this.QuoteRemark.MaxLength = 250;
            this.QuoteRemark.Name = "QuoteRemark";
            this.QuoteRemark.Size = new System.Drawing.Size(195, 23);
            this.QuoteRemark.TabIndex = 76;
            this.QuoteRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuoteRemark_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 14);
            this.label10.TabIndex = 75;
            this.label10.Text = "品名:";
            // 
            // txtBoxPm
            // 
            this.txtBoxPm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBoxPm.Location = new System.Drawing.Point(58, 15);
            this.txtBoxPm.Name = "txtBoxPm";
            this.txtBoxPm.Size = new System.Drawing.Size(119, 23);
            this.txtBoxPm.TabIndex = 0;
            this.txtBoxPm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxPm_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 14);
            this.label3.TabIndex = 73;
            this.label3.Text = "配方:";
            // 
            // papermass
            // 
            this.papermass.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.papermass.Location = new System.Drawing.Point(57, 107);
            this.papermass.MaxLength = 20;
            this.papermass.Name = "papermass";
            this.papermass.Size = new System.Drawing.Size(143, 23);
            this.papermass.TabIndex = 72;
            this.papermass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.papermass_KeyPress);
            // 
            // ChaiPrice
            // 
            this.ChaiPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ChaiPrice.Location = new System.Drawing.Point(373, 15);
            this.ChaiPrice.MaxLength = 10;
            this.ChaiPrice.Name = "ChaiPrice";
            this.ChaiPrice.Size = new System.Drawing.Size(94, 23);
            this.ChaiPrice.TabIndex = 2;
            this.ChaiPrice.Text = "0.00";
            this.ChaiPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChaiPrice.Leave += new System.EventHandler(this.ChaiPrice_Leave);
            // 
            // cmbSy
            // 
            this.cmbSy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbSy.FormattingEnabled = true;
            this.cmbSy.Location = new System.Drawing.Point(57, 74);
            this.cmbSy.Name = "cmbSy";
            this.cmbSy.Size = new System.Drawing.Size(60, 24);
            this.cmbSy.TabIndex = 7;
            this.cmbSy.Leave += new System.EventHandler(this.cmbSy_Leave);
            this.cmbSy.Enter += new System.EventHandler(this.cmbSy_Enter);
            this.cmbSy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSy_KeyPress);
            this.cmbSy.SelectedValueChanged += new System.EventHandler(this.cmbSy_SelectedValueChanged);
            // 
            // txtSj
            // 
            this.txtSj.Location = new System.Drawing.Point(395, 75);
            this.txtSj.MaxLength = 10;
            this.txtSj.Name = "txtSj";
            this.txtSj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSj.Size = new System.Drawing.Size(73, 23);
            this.txtSj.TabIndex = 10;
            this.txtSj.TabStop = false;
            this.txtSj.Text = "0.00";
            this.txtSj.Leave += new System.EventHandler(this.txtSj_Leave);
            this.txtSj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSj_KeyPress);
            // 
            // ZbName
            // 
            this.ZbName.AutoCompleteCustomSource.AddRange(new string[] {
            "Inch",
            "MM",
            "CM"});
            this.ZbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZbName.DropDownWidth = 100;
            this.ZbName.FormattingEnabled = true;
            this.ZbName.Items.AddRange(new object[] {
            "Inch",
            "MM",
            "CM"});
            this.ZbName.Location = new System.Drawing.Point(272, 75);
            this.ZbName.Name = "ZbName";
            this.ZbName.Size = new System.Drawing.Size(73, 22);
            this.ZbName.TabIndex = 9;
            this.ZbName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZbName_KeyPress);
            this.ZbName.SelectedValueChanged += new System.EventHandler(this.ZbName_SelectedValueChanged);
            // 
            // cmbLb
            // 
            this.cmbLb.FormattingEnabled = true;
            this.cmbLb.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLb.Location = new System.Drawing.Point(57, 46);
            this.cmbLb.MaxLength = 10;
            this.cmbLb.Name = "cmbLb";
            this.cmbLb.Size = new System.Drawing.Size(119, 22);
            this.cmbLb.TabIndex = 3;
            this.cmbLb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLb_KeyPress);
            // 
            // cmbSyname
            // 
            this.cmbSyname.Location = new System.Drawing.Point(119, 75);
            this.cmbSyname.MaxLength = 10;
            this.cmbSyname.Name = "cmbSyname";
            this.cmbSyname.Size = new System.Drawing.Size(103, 23);
            this.cmbSyname.TabIndex = 8;
            this.cmbSyname.TabStop = false;
            this.cmbSyname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSyname_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(15, 79);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(42, 14);
            this.label26.TabIndex = 71;
            this.label26.Text = "盒式:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(352, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 14);
            this.label9.TabIndex = 17;
            this.label9.Text = "单价:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(382, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 14);
            this.label8.TabIndex = 14;
            this.label8.Text = "X";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(294, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "X";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(181, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "规格:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "材价:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(227, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "制别:";
            // 
            // txtZj
            // 
            this.txtZj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtZj.Location = new System.Drawing.Point(222, 15);
            this.txtZj.Name = "txtZj";
            this.txtZj.Size = new System.Drawing.Size(100, 23);
            this.txtZj.TabIndex = 1;
            this.txtZj.Leave += new System.EventHandler(this.txtZj_Leave);
            this.txtZj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZj_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "纸质:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "坑型:";
            // 
            // price_exp
            // 
            this.price_exp.BackColor = System.Drawing.SystemColors.Control;
            this.price_exp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.price_exp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.price_exp.Location = new System.Drawing.Point(85, 211);
            this.price_exp.MaxLength = 250;
            this.price_exp.Name = "price_exp";
            this.price_exp.Size = new System.Drawing.Size(321, 21);
            this.price_exp.TabIndex = 77;
            // 
            // price_exp_mm
            // 
            this.price_exp_mm.BackColor = System.Drawing.SystemColors.Control;
            this.price_exp_mm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.price_exp_mm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.price_exp_mm.Location = new System.Drawing.Point(85, 231);
            this.price_exp_mm.MaxLength = 250;
            this.price_exp_mm.Name = "price_exp_mm";
            this.price_exp_mm.Size = new System.Drawing.Size(321, 21);
            this.price_exp_mm.TabIndex = 78;
            // 
            // price_exp_cm
            // 
            this.price_exp_cm.BackColor = System.Drawing.SystemColors.Control;
            this.price_exp_cm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.price_exp_cm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.price_exp_cm.Location = new System.Drawing.Point(85, 251);
            this.price_exp_cm.MaxLength = 250;
            this.price_exp_cm.Name = "price_exp_cm";
            this.price_exp_cm.Size = new System.Drawing.Size(321, 21);
            this.price_exp_cm.TabIndex = 79;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.SystemColors.Control;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox4.Location = new System.Drawing.Point(29, 211);
            this.textBox4.MaxLength = 250;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(57, 21);
            this.textBox4.TabIndex = 80;
            this.textBox4.Text = "英制公式:";
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.SystemColors.Control;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox5.Location = new System.Drawing.Point(29, 231);
            this.textBox5.MaxLength = 250;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(57, 21);
            this.textBox5.TabIndex = 81;
            this.textBox5.Text = "毫米公式:";
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.SystemColors.Control;
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox6.Location = new System.Drawing.Point(29, 251);
            this.textBox6.MaxLength = 250;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(57, 21);
            this.textBox6.TabIndex = 82;
            this.textBox6.Text = "厘米公式:";
            // 
            // QuoteEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 295);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.price_exp_cm);
            this.Controls.Add(this.price_exp_mm);
            this.Controls.Add(this.price_exp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "QuoteEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报价明细编辑";
            this.Load += new System.EventHandler(this.QuoteEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelte;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtZj;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox cmbSyname;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.ComboBox cmbLb;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ComboBox ZbName;
        private SongHuo.ComboBoxA cmbSy;
        private ERP.NumTextBox txtSj;
        public ERP.NumTextBox ChaiPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox papermass;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtBoxPm;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox QuoteRemark;
        private ERP.NumTextBox ZsccH;
        private ERP.NumTextBox ZsccW;
        private ERP.NumTextBox ZsccL;
        private System.Windows.Forms.TextBox price_exp;
        private System.Windows.Forms.TextBox price_exp_mm;
        private System.Windows.Forms.TextBox price_exp_cm;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox Id;
        private System.Windows.Forms.Label label12;
    }
}
