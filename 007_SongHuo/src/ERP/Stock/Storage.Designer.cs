namespace ERP.Stock
{
    partial class Storage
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
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGvStorage = new System.Windows.Forms.DataGridView();
            this.Stock_Id = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Cust_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cust_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ship_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtOrderhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ship_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtScc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtZj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ship_Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Twei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Car_no = new SongHuo.ComboBoxA();
            this.label2 = new System.Windows.Forms.Label();
            this.Ret_Date = new System.Windows.Forms.DateTimePicker();
            this.Car_Name = new System.Windows.Forms.TextBox();
            this.Ship_Date2 = new System.Windows.Forms.DateTimePicker();
            this.Ship_Date1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize)(this.dGvStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Order_bindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGvStorage
            // 
            this.dGvStorage.AllowUserToAddRows = false;
            this.dGvStorage.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dGvStorage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGvStorage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Stock_Id,
            this.Cust_no,
            this.Cust_Name,
            this.Ship_no,
            this.txtOrderhm,
            this.Ship_Date,
            this.txtScc,
            this.txtZj,
            this.cmbSyname,
            this.Ship_Qty,
            this.Twei});
            this.dGvStorage.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dGvStorage.Location = new System.Drawing.Point(12, 102);
            this.dGvStorage.Name = "dGvStorage";
            this.dGvStorage.ReadOnly = true;
            this.dGvStorage.RowHeadersWidth = 4;
            rowsCellStyle.BackColor = System.Drawing.Color.White;
            rowsCellStyle.SelectionBackColor = System.Drawing.Color.Green;
            this.dGvStorage.RowsDefaultCellStyle = rowsCellStyle;
            this.dGvStorage.RowTemplate.Height = 23;
            this.dGvStorage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGvStorage.Size = new System.Drawing.Size(896, 465);
            this.dGvStorage.TabIndex = 0;
            this.dGvStorage.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGvStorage_ColumnHeaderMouseClick);
            this.dGvStorage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dGvStorage_MouseUp);
            this.dGvStorage.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGvStorage_CellClick);
            // 
            // Stock_Id
            // 
            this.Stock_Id.FillWeight = 20F;
            this.Stock_Id.HeaderText = "全选";
            this.Stock_Id.Name = "Stock_Id";
            this.Stock_Id.ReadOnly = true;
            this.Stock_Id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Stock_Id.Width = 40;
            // 
            // Cust_no
            // 
            this.Cust_no.DataPropertyName = "Cust_no";
            this.Cust_no.HeaderText = "客户号";
            this.Cust_no.Name = "Cust_no";
            this.Cust_no.ReadOnly = true;
            // 
            // Cust_Name
            // 
            this.Cust_Name.DataPropertyName = "Cust_Name";
            this.Cust_Name.HeaderText = "客户名称";
            this.Cust_Name.Name = "Cust_Name";
            this.Cust_Name.ReadOnly = true;
            // 
            // Ship_no
            // 
            this.Ship_no.DataPropertyName = "Ship_no";
            this.Ship_no.HeaderText = "送货单号";
            this.Ship_no.Name = "Ship_no";
            this.Ship_no.ReadOnly = true;
            // 
            // txtOrderhm
            // 
            this.txtOrderhm.DataPropertyName = "txtOrderhm";
            this.txtOrderhm.HeaderText = "工单";
            this.txtOrderhm.Name = "txtOrderhm";
            this.txtOrderhm.ReadOnly = true;
            // 
            // Ship_Date
            // 
            this.Ship_Date.DataPropertyName = "Ship_Date";
            this.Ship_Date.HeaderText = "送货日期";
            this.Ship_Date.Name = "Ship_Date";
            this.Ship_Date.ReadOnly = true;
            // 
            // txtScc
            // 
            this.txtScc.DataPropertyName = "txtScc";
            this.txtScc.HeaderText = "尺寸";
            this.txtScc.Name = "txtScc";
            this.txtScc.ReadOnly = true;
            // 
            // txtZj
            // 
            this.txtZj.DataPropertyName = "txtZj";
            this.txtZj.HeaderText = "纸质";
            this.txtZj.Name = "txtZj";
            this.txtZj.ReadOnly = true;
            // 
            // cmbSyname
            // 
            this.cmbSyname.DataPropertyName = "cmbSyname";
            this.cmbSyname.HeaderText = "盒式";
            this.cmbSyname.Name = "cmbSyname";
            this.cmbSyname.ReadOnly = true;
            // 
            // Ship_Qty
            // 
            this.Ship_Qty.DataPropertyName = "Ship_Qty";
            this.Ship_Qty.HeaderText = "数量";
            this.Ship_Qty.Name = "Ship_Qty";
            this.Ship_Qty.ReadOnly = true;
            // 
            // Twei
            // 
            this.Twei.DataPropertyName = "Twei";
            this.Twei.HeaderText = "重量(Kg)";
            this.Twei.Name = "Twei";
            this.Twei.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Car_no);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Ret_Date);
            this.groupBox2.Controls.Add(this.Car_Name);
            this.groupBox2.Controls.Add(this.Ship_Date2);
            this.groupBox2.Controls.Add(this.Ship_Date1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Controls.Add(this.btnQuery);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 12F);
            this.groupBox2.Location = new System.Drawing.Point(12, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(896, 85);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            // 
            // Car_no
            // 
            this.Car_no.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.Car_no.FormattingEnabled = true;
            this.Car_no.Location = new System.Drawing.Point(88, 22);
            this.Car_no.Name = "Car_no";
            this.Car_no.Size = new System.Drawing.Size(121, 27);
            this.Car_no.TabIndex = 41;
            this.Car_no.SelectedValueChanged += new System.EventHandler(this.Car_no_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(399, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 40;
            this.label2.Text = "签回日期:";
            // 
            // Ret_Date
            // 
            this.Ret_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Ret_Date.Location = new System.Drawing.Point(485, 40);
            this.Ret_Date.Name = "Ret_Date";
            this.Ret_Date.Size = new System.Drawing.Size(110, 26);
            this.Ret_Date.TabIndex = 39;
            // 
            // Car_Name
            // 
            this.Car_Name.Location = new System.Drawing.Point(217, 23);
            this.Car_Name.Name = "Car_Name";
            this.Car_Name.ReadOnly = true;
            this.Car_Name.Size = new System.Drawing.Size(105, 26);
            this.Car_Name.TabIndex = 38;
            // 
            // Ship_Date2
            // 
            this.Ship_Date2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Ship_Date2.Location = new System.Drawing.Point(217, 54);
            this.Ship_Date2.Name = "Ship_Date2";
            this.Ship_Date2.Size = new System.Drawing.Size(108, 26);
            this.Ship_Date2.TabIndex = 35;
            // 
            // Ship_Date1
            // 
            this.Ship_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Ship_Date1.Location = new System.Drawing.Point(88, 54);
            this.Ship_Date1.Name = "Ship_Date1";
            this.Ship_Date1.Size = new System.Drawing.Size(121, 26);
            this.Ship_Date1.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 33;
            this.label1.Text = "出货日期:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 16);
            this.label7.TabIndex = 31;
            this.label7.Text = "卡车号码:";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(825, 20);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(65, 62);
            this.btnExit.TabIndex = 30;
            this.btnExit.Text = "离 开";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(704, 23);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(61, 59);
            this.btnPrint.TabIndex = 28;
            this.btnPrint.Text = "订单资料";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.Print_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.Red;
            this.btnSave.Location = new System.Drawing.Point(606, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(61, 59);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "确认签回";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Location = new System.Drawing.Point(332, 23);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(61, 59);
            this.btnQuery.TabIndex = 26;
            this.btnQuery.Text = "尚未签回";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Cust_no";
            this.dataGridViewTextBoxColumn1.HeaderText = "客户号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Cust_Name";
            this.dataGridViewTextBoxColumn2.HeaderText = "客户名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Ship_no";
            this.dataGridViewTextBoxColumn3.HeaderText = "送货单号";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Ship_Date";
            this.dataGridViewTextBoxColumn4.HeaderText = "送货日期";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "txtScc";
            this.dataGridViewTextBoxColumn5.HeaderText = "尺寸";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "txtZj";
            this.dataGridViewTextBoxColumn6.HeaderText = "纸质";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "cmbSyname";
            this.dataGridViewTextBoxColumn7.HeaderText = "盒式";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Ship_Qty";
            this.dataGridViewTextBoxColumn8.HeaderText = "数量";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "进货价格";
            this.dataGridViewTextBoxColumn9.HeaderText = "重量(Kg)";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Twei";
            this.dataGridViewTextBoxColumn10.HeaderText = "重量(Kg)";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // Storage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 571);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dGvStorage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Storage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "www.";
            this.Load += new System.EventHandler(this.Storage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGvStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Order_bindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dGvStorage;
        private System.Windows.Forms.BindingSource Order_bindingSource;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DateTimePicker Ship_Date2;
        private System.Windows.Forms.DateTimePicker Ship_Date1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker Ret_Date;
        private System.Windows.Forms.TextBox Car_Name;
        private SongHuo.ComboBoxA Car_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Stock_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cust_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cust_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ship_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtOrderhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ship_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtScc;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtZj;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbSyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ship_Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Twei;
    }
}
