namespace Invoice
{
    partial class InvoiceQuery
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
            this.label1 = new System.Windows.Forms.Label();
            this.KhmcName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Ship_no1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dTpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dTpEndDate = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_Redate = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.dGv = new System.Windows.Forms.DataGridView();
            this.checkTrue = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingSource_Query = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ship_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ship_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtOrderhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtKhdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtZj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBoxPm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtScc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ship_Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Twei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KhmcCode = new SongHuo.ComboBoxA();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Query)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "客户名称";
            // 
            // KhmcName
            // 
            this.KhmcName.Location = new System.Drawing.Point(159, 17);
            this.KhmcName.Name = "KhmcName";
            this.KhmcName.ReadOnly = true;
            this.KhmcName.Size = new System.Drawing.Size(100, 21);
            this.KhmcName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "送货单号";
            // 
            // Ship_no1
            // 
            this.Ship_no1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Ship_no1.Location = new System.Drawing.Point(63, 53);
            this.Ship_no1.Name = "Ship_no1";
            this.Ship_no1.Size = new System.Drawing.Size(196, 21);
            this.Ship_no1.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(287, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "出货日期";
            // 
            // dTpStartDate
            // 
            this.dTpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dTpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTpStartDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dTpStartDate.Location = new System.Drawing.Point(347, 17);
            this.dTpStartDate.Name = "dTpStartDate";
            this.dTpStartDate.Size = new System.Drawing.Size(132, 21);
            this.dTpStartDate.TabIndex = 6;
            // 
            // dTpEndDate
            // 
            this.dTpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dTpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTpEndDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dTpEndDate.Location = new System.Drawing.Point(485, 18);
            this.dTpEndDate.Name = "dTpEndDate";
            this.dTpEndDate.Size = new System.Drawing.Size(149, 21);
            this.dTpEndDate.TabIndex = 7;
            // 
            // btnQuery
            // 
            this.btnQuery.ForeColor = System.Drawing.Color.Red;
            this.btnQuery.Location = new System.Drawing.Point(651, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(77, 77);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnQuery_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_Redate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.KhmcCode);
            this.groupBox1.Controls.Add(this.dTpEndDate);
            this.groupBox1.Controls.Add(this.KhmcName);
            this.groupBox1.Controls.Add(this.dTpStartDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Ship_no1);
            this.groupBox1.Location = new System.Drawing.Point(5, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(735, 92);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // checkBox_Redate
            // 
            this.checkBox_Redate.AutoSize = true;
            this.checkBox_Redate.Location = new System.Drawing.Point(517, 52);
            this.checkBox_Redate.Name = "checkBox_Redate";
            this.checkBox_Redate.Size = new System.Drawing.Size(120, 16);
            this.checkBox_Redate.TabIndex = 10;
            this.checkBox_Redate.Text = "没签到回送货显示";
            this.checkBox_Redate.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(287, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(221, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "注意：清先选取<客户名称>再选日期查询";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(748, 21);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 33);
            this.btnSelect.TabIndex = 9;
            this.btnSelect.Text = "选取资料[C&]";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(748, 59);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(87, 33);
            this.btnCancle.TabIndex = 10;
            this.btnCancle.Text = "取消[&Q]";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // dGv
            // 
            this.dGv.AllowUserToAddRows = false;
            this.dGv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dGv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dGv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ship_no,
            this.Ship_Date,
            this.txtOrderhm,
            this.txtKhdh,
            this.txtZj,
            this.cmbSyname,
            this.txtBoxPm,
            this.txtScc,
            this.Ship_Qty,
            this.txtSj,
            this.Twei,
            this.checkTrue});
            this.dGv.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dGv.Location = new System.Drawing.Point(5, 104);
            this.dGv.Name = "dGv";
            this.dGv.RowHeadersWidth = 10;
            this.dGv.RowTemplate.Height = 23;
            this.dGv.Size = new System.Drawing.Size(833, 398);
            this.dGv.TabIndex = 11;
            this.dGv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGv_CellClick);
            // 
            // checkTrue
            // 
            this.checkTrue.DataPropertyName = "checkTrue";
            this.checkTrue.FalseValue = "";
            this.checkTrue.FillWeight = 76.98745F;
            this.checkTrue.HeaderText = "选取";
            this.checkTrue.Name = "checkTrue";
            this.checkTrue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.checkTrue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.checkTrue.ThreeState = true;
            this.checkTrue.TrueValue = "";
            this.checkTrue.Visible = false;
            this.checkTrue.Width = 58;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Ship_no";
            this.dataGridViewTextBoxColumn1.FillWeight = 89.80421F;
            this.dataGridViewTextBoxColumn1.HeaderText = "送货单号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 78;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Ship_Date";
            this.dataGridViewTextBoxColumn2.FillWeight = 89.80421F;
            this.dataGridViewTextBoxColumn2.HeaderText = "送货日期";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 98;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "txtOrderhm";
            this.dataGridViewTextBoxColumn3.FillWeight = 89.80421F;
            this.dataGridViewTextBoxColumn3.HeaderText = "订单号码";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "txtKhdh";
            this.dataGridViewTextBoxColumn4.FillWeight = 89.80421F;
            this.dataGridViewTextBoxColumn4.HeaderText = "PO.NO";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "txtZj";
            this.dataGridViewTextBoxColumn5.FillWeight = 72.60715F;
            this.dataGridViewTextBoxColumn5.HeaderText = "纸质";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "cmbSyname";
            this.dataGridViewTextBoxColumn6.FillWeight = 74.91935F;
            this.dataGridViewTextBoxColumn6.HeaderText = "盒式";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 70;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "txtBoxPm";
            this.dataGridViewTextBoxColumn7.FillWeight = 111.1968F;
            this.dataGridViewTextBoxColumn7.HeaderText = "品名货号";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 83;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "txtScc";
            this.dataGridViewTextBoxColumn8.FillWeight = 89.80421F;
            this.dataGridViewTextBoxColumn8.HeaderText = "尺寸规格";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 83;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Ship_Qty";
            this.dataGridViewTextBoxColumn9.FillWeight = 89.80421F;
            this.dataGridViewTextBoxColumn9.HeaderText = "送货数量";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 80;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "txtSj";
            this.dataGridViewTextBoxColumn10.FillWeight = 89.80421F;
            this.dataGridViewTextBoxColumn10.HeaderText = "单价";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 60;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Twei";
            this.dataGridViewTextBoxColumn11.FillWeight = 76.33617F;
            this.dataGridViewTextBoxColumn11.HeaderText = "重量";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 57;
            // 
            // Ship_no
            // 
            this.Ship_no.DataPropertyName = "Ship_no";
            this.Ship_no.FillWeight = 104.3951F;
            this.Ship_no.HeaderText = "送货单号";
            this.Ship_no.Name = "Ship_no";
            this.Ship_no.Width = 78;
            // 
            // Ship_Date
            // 
            this.Ship_Date.DataPropertyName = "Ship_Date";
            this.Ship_Date.FillWeight = 103.6235F;
            this.Ship_Date.HeaderText = "送货日期";
            this.Ship_Date.Name = "Ship_Date";
            this.Ship_Date.Width = 77;
            // 
            // txtOrderhm
            // 
            this.txtOrderhm.DataPropertyName = "txtOrderhm";
            this.txtOrderhm.FillWeight = 104.0184F;
            this.txtOrderhm.HeaderText = "订单号码";
            this.txtOrderhm.Name = "txtOrderhm";
            this.txtOrderhm.Width = 78;
            // 
            // txtKhdh
            // 
            this.txtKhdh.DataPropertyName = "txtKhdh";
            this.txtKhdh.FillWeight = 79.44608F;
            this.txtKhdh.HeaderText = "PO.NO";
            this.txtKhdh.Name = "txtKhdh";
            this.txtKhdh.Width = 60;
            // 
            // txtZj
            // 
            this.txtZj.DataPropertyName = "txtZj";
            this.txtZj.FillWeight = 72.60715F;
            this.txtZj.HeaderText = "纸质";
            this.txtZj.Name = "txtZj";
            this.txtZj.Width = 54;
            // 
            // cmbSyname
            // 
            this.cmbSyname.DataPropertyName = "cmbSyname";
            this.cmbSyname.FillWeight = 74.91935F;
            this.cmbSyname.HeaderText = "盒式";
            this.cmbSyname.Name = "cmbSyname";
            this.cmbSyname.Width = 56;
            // 
            // txtBoxPm
            // 
            this.txtBoxPm.DataPropertyName = "txtBoxPm";
            this.txtBoxPm.FillWeight = 111.1968F;
            this.txtBoxPm.HeaderText = "品名货号";
            this.txtBoxPm.Name = "txtBoxPm";
            this.txtBoxPm.Width = 83;
            // 
            // txtScc
            // 
            this.txtScc.DataPropertyName = "txtScc";
            this.txtScc.FillWeight = 110.8756F;
            this.txtScc.HeaderText = "尺寸规格";
            this.txtScc.Name = "txtScc";
            this.txtScc.Width = 83;
            // 
            // Ship_Qty
            // 
            this.Ship_Qty.DataPropertyName = "Ship_Qty";
            this.Ship_Qty.FillWeight = 109.4885F;
            this.Ship_Qty.HeaderText = "送货数量";
            this.Ship_Qty.Name = "Ship_Qty";
            this.Ship_Qty.Width = 81;
            // 
            // txtSj
            // 
            this.txtSj.DataPropertyName = "txtSj";
            this.txtSj.FillWeight = 74.93121F;
            this.txtSj.HeaderText = "单价";
            this.txtSj.Name = "txtSj";
            this.txtSj.Width = 56;
            // 
            // Twei
            // 
            this.Twei.DataPropertyName = "Twei";
            this.Twei.FillWeight = 76.33617F;
            this.Twei.HeaderText = "重量";
            this.Twei.Name = "Twei";
            this.Twei.Width = 57;
            // 
            // KhmcCode
            // 
            this.KhmcCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.KhmcCode.FormattingEnabled = true;
            this.KhmcCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.KhmcCode.Location = new System.Drawing.Point(63, 17);
            this.KhmcCode.Name = "KhmcCode";
            this.KhmcCode.Size = new System.Drawing.Size(94, 22);
            this.KhmcCode.TabIndex = 1;
            this.KhmcCode.Leave += new System.EventHandler(this.KhmcCode_Leave);
            this.KhmcCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KhmcCode_KeyPress);
            this.KhmcCode.SelectedValueChanged += new System.EventHandler(this.KhmcCode_SelectedValueChanged);
            this.KhmcCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KhmcCode_KeyDown);
            // 
            // InvoiceQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 513);
            this.Controls.Add(this.dGv);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSelect);
            this.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvoiceQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "未开发票送货单查询";
            this.Load += new System.EventHandler(this.InvoiceQuery_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Query)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private SongHuo.ComboBoxA KhmcCode;
        private System.Windows.Forms.TextBox KhmcName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Ship_no1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dTpStartDate;
        private System.Windows.Forms.DateTimePicker dTpEndDate;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.DataGridView dGv;
        private System.Windows.Forms.BindingSource bindingSource_Query;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ship_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ship_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtOrderhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtKhdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtZj;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbSyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtBoxPm;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtScc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ship_Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtSj;
        private System.Windows.Forms.DataGridViewTextBoxColumn Twei;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkTrue;
        private System.Windows.Forms.CheckBox checkBox_Redate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
    }
}
