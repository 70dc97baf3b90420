namespace PriceSystem
{
    partial class FrmPrice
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrice));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl_Price = new System.Windows.Forms.TabControl();
            this.tabPage = new System.Windows.Forms.TabPage();
            this.dGv_Price = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Quo_Cust_no = new SongHuo.ComboBoxA();
            this.Quo_Status = new System.Windows.Forms.Button();
            this.Quo_Cust_Name = new System.Windows.Forms.TextBox();
            this.Quo_No = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAdd_Danbe = new System.Windows.Forms.Button();
            this.btnDel_Danbe = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnPrint_Query = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAmend = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Quo_Date = new System.Windows.Forms.DateTimePicker();
            this.Quo_Currency = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Quo_Paper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.papermass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lenbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quo_Sale_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quo_youwei_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl_Price.SuspendLayout();
            this.tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv_Price)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Price
            // 
            this.tabControl_Price.Controls.Add(this.tabPage);
            this.tabControl_Price.Location = new System.Drawing.Point(5, 135);
            this.tabControl_Price.Name = "tabControl_Price";
            this.tabControl_Price.SelectedIndex = 0;
            this.tabControl_Price.Size = new System.Drawing.Size(743, 344);
            this.tabControl_Price.TabIndex = 47;
            // 
            // tabPage
            // 
            this.tabPage.Controls.Add(this.dGv_Price);
            this.tabPage.Location = new System.Drawing.Point(4, 21);
            this.tabPage.Name = "tabPage";
            this.tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage.Size = new System.Drawing.Size(735, 319);
            this.tabPage.TabIndex = 0;
            this.tabPage.Text = "全部";
            this.tabPage.UseVisualStyleBackColor = true;
            // 
            // dGv_Price
            // 
            this.dGv_Price.AllowUserToAddRows = false;
            this.dGv_Price.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGv_Price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv_Price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Quo_Paper,
            this.papermass,
            this.lenbe,
            this.Quo_Sale_Price,
            this.Quo_youwei_price});
            this.dGv_Price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGv_Price.Enabled = false;
            this.dGv_Price.Location = new System.Drawing.Point(3, 3);
            this.dGv_Price.Name = "dGv_Price";
            this.dGv_Price.RowTemplate.Height = 23;
            this.dGv_Price.Size = new System.Drawing.Size(729, 313);
            this.dGv_Price.TabIndex = 0;
            this.dGv_Price.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGv_Price_CellValueChanged);
            this.dGv_Price.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dGv_Price_CellParsing);
            this.dGv_Price.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGv_Price_DataError);
            this.dGv_Price.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGv_Price_CellEnter);
            this.dGv_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dGv_Price_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Quo_Cust_no);
            this.groupBox1.Controls.Add(this.Quo_Currency);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Quo_Date);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Quo_Status);
            this.groupBox1.Controls.Add(this.Quo_Cust_Name);
            this.groupBox1.Controls.Add(this.Quo_No);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(5, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(773, 70);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            // 
            // Quo_Cust_no
            // 
            this.Quo_Cust_no.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.Quo_Cust_no.Enabled = false;
            this.Quo_Cust_no.FormattingEnabled = true;
            this.Quo_Cust_no.Location = new System.Drawing.Point(77, 43);
            this.Quo_Cust_no.Name = "Quo_Cust_no";
            this.Quo_Cust_no.Size = new System.Drawing.Size(106, 22);
            this.Quo_Cust_no.TabIndex = 13;
            this.Quo_Cust_no.Leave += new System.EventHandler(this.Quo_Cust_no_Leave);
            this.Quo_Cust_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Quo_Cust_no_KeyPress);
            this.Quo_Cust_no.SelectedValueChanged += new System.EventHandler(this.Pri_Cust_no_SelectedValueChanged);
            // 
            // Quo_Status
            // 
            this.Quo_Status.Location = new System.Drawing.Point(186, 9);
            this.Quo_Status.Name = "Quo_Status";
            this.Quo_Status.Size = new System.Drawing.Size(98, 31);
            this.Quo_Status.TabIndex = 5;
            this.Quo_Status.TabStop = false;
            this.Quo_Status.Text = "客户确认";
            this.Quo_Status.UseVisualStyleBackColor = true;
            this.Quo_Status.Visible = false;
            // 
            // Quo_Cust_Name
            // 
            this.Quo_Cust_Name.Location = new System.Drawing.Point(186, 44);
            this.Quo_Cust_Name.Name = "Quo_Cust_Name";
            this.Quo_Cust_Name.ReadOnly = true;
            this.Quo_Cust_Name.Size = new System.Drawing.Size(100, 21);
            this.Quo_Cust_Name.TabIndex = 4;
            this.Quo_Cust_Name.TabStop = false;
            // 
            // Quo_No
            // 
            this.Quo_No.Location = new System.Drawing.Point(77, 14);
            this.Quo_No.Name = "Quo_No";
            this.Quo_No.ReadOnly = true;
            this.Quo_No.Size = new System.Drawing.Size(106, 21);
            this.Quo_No.TabIndex = 2;
            this.Quo_No.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "客户编号:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "报价单号:";
            // 
            // btnAdd_Danbe
            // 
            this.btnAdd_Danbe.Enabled = false;
            this.btnAdd_Danbe.Location = new System.Drawing.Point(752, 154);
            this.btnAdd_Danbe.Name = "btnAdd_Danbe";
            this.btnAdd_Danbe.Size = new System.Drawing.Size(27, 27);
            this.btnAdd_Danbe.TabIndex = 0;
            this.btnAdd_Danbe.Text = "+";
            this.btnAdd_Danbe.UseVisualStyleBackColor = true;
            this.btnAdd_Danbe.Click += new System.EventHandler(this.btnAdd_Danbe_Click);
            // 
            // btnDel_Danbe
            // 
            this.btnDel_Danbe.Enabled = false;
            this.btnDel_Danbe.Location = new System.Drawing.Point(752, 189);
            this.btnDel_Danbe.Name = "btnDel_Danbe";
            this.btnDel_Danbe.Size = new System.Drawing.Size(27, 26);
            this.btnDel_Danbe.TabIndex = 15;
            this.btnDel_Danbe.Text = "-";
            this.btnDel_Danbe.UseVisualStyleBackColor = true;
            this.btnDel_Danbe.Click += new System.EventHandler(this.btnDel_Danbe_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("宋体", 9F);
            this.btnCancle.Image = global::PriceSystem.Properties.Resources.SUNDO;
            this.btnCancle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancle.Location = new System.Drawing.Point(342, 12);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(73, 43);
            this.btnCancle.TabIndex = 50;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSave.Image = global::PriceSystem.Properties.Resources.SAVE;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(254, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 43);
            this.btnSave.TabIndex = 49;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(5, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(73, 43);
            this.btnAdd.TabIndex = 46;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint_Query
            // 
            this.btnPrint_Query.Font = new System.Drawing.Font("宋体", 9F);
            this.btnPrint_Query.Image = global::PriceSystem.Properties.Resources.PRINT;
            this.btnPrint_Query.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint_Query.Location = new System.Drawing.Point(624, 12);
            this.btnPrint_Query.Name = "btnPrint_Query";
            this.btnPrint_Query.Size = new System.Drawing.Size(73, 43);
            this.btnPrint_Query.TabIndex = 44;
            this.btnPrint_Query.Text = "列印";
            this.btnPrint_Query.UseVisualStyleBackColor = true;
            this.btnPrint_Query.Click += new System.EventHandler(this.btnPrint_Query_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("宋体", 9F);
            this.btnDelete.Image = global::PriceSystem.Properties.Resources.DELETE_1;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(169, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(73, 43);
            this.btnDelete.TabIndex = 42;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAmend
            // 
            this.btnAmend.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAmend.Image = global::PriceSystem.Properties.Resources.EDIT;
            this.btnAmend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAmend.Location = new System.Drawing.Point(87, 12);
            this.btnAmend.Name = "btnAmend";
            this.btnAmend.Size = new System.Drawing.Size(73, 43);
            this.btnAmend.TabIndex = 41;
            this.btnAmend.Text = "修改";
            this.btnAmend.UseVisualStyleBackColor = true;
            this.btnAmend.Click += new System.EventHandler(this.btnAmend_Click);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("宋体", 9F);
            this.button6.Image = global::PriceSystem.Properties.Resources.QUIT;
            this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.Location = new System.Drawing.Point(705, 12);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(73, 43);
            this.button6.TabIndex = 45;
            this.button6.Text = "离开";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("宋体", 9F);
            this.btnQuery.Image = global::PriceSystem.Properties.Resources.FIND;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(542, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(73, 43);
            this.btnQuery.TabIndex = 43;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(306, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "生效日期:";
            // 
            // Quo_Date
            // 
            this.Quo_Date.Enabled = false;
            this.Quo_Date.CustomFormat = "yyyy-MM-dd";
            this.Quo_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Quo_Date.Location = new System.Drawing.Point(364, 9);
            this.Quo_Date.Name = "Quo_Date";
            this.Quo_Date.Size = new System.Drawing.Size(116, 21);
            this.Quo_Date.TabIndex = 8;
            this.Quo_Date.TabStop = false;
            // 
            // Quo_Currency
            // 
            this.Quo_Currency.Enabled = false;
            this.Quo_Currency.FormattingEnabled = true;
            this.Quo_Currency.Items.AddRange(new object[] {
            "人民币",
            "港币"});
            this.Quo_Currency.Location = new System.Drawing.Point(364, 43);
            this.Quo_Currency.Name = "Quo_Currency";
            this.Quo_Currency.Size = new System.Drawing.Size(72, 20);
            this.Quo_Currency.TabIndex = 12;
            this.Quo_Currency.Text = "人民币";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(326, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "币别:";
            // 
            // Quo_Paper
            // 
            this.Quo_Paper.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Quo_Paper.DataPropertyName = "Quo_Paper";
            this.Quo_Paper.Frozen = true;
            this.Quo_Paper.HeaderText = "纸质";
            this.Quo_Paper.Name = "Quo_Paper";
            this.Quo_Paper.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Quo_Paper.Width = 137;
            // 
            // papermass
            // 
            this.papermass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.papermass.DataPropertyName = "papermass";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.papermass.DefaultCellStyle = dataGridViewCellStyle4;
            this.papermass.HeaderText = "纸质配方";
            this.papermass.Name = "papermass";
            this.papermass.ReadOnly = true;
            this.papermass.Width = 137;
            // 
            // lenbe
            // 
            this.lenbe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.lenbe.DataPropertyName = "lenbe";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lenbe.DefaultCellStyle = dataGridViewCellStyle5;
            this.lenbe.HeaderText = "楞别";
            this.lenbe.Name = "lenbe";
            this.lenbe.ReadOnly = true;
            this.lenbe.Width = 138;
            // 
            // Quo_Sale_Price
            // 
            this.Quo_Sale_Price.DataPropertyName = "Quo_Sale_Price";
            dataGridViewCellStyle6.NullValue = "0.00";
            this.Quo_Sale_Price.DefaultCellStyle = dataGridViewCellStyle6;
            this.Quo_Sale_Price.HeaderText = "售价";
            this.Quo_Sale_Price.MaxInputLength = 5;
            this.Quo_Sale_Price.Name = "Quo_Sale_Price";
            // 
            // Quo_youwei_price
            // 
            this.Quo_youwei_price.DataPropertyName = "Quo_youwei_price";
            dataGridViewCellStyle7.NullValue = "0.00";
            this.Quo_youwei_price.DefaultCellStyle = dataGridViewCellStyle7;
            this.Quo_youwei_price.HeaderText = "优惠价";
            this.Quo_youwei_price.Name = "Quo_youwei_price";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Quo_Paper";
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 137;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Quo_Cust_no";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn2.HeaderText = "纸质";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 137;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Quo_Cust_Name";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn3.HeaderText = "纸质配方";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 138;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Quo_no";
            dataGridViewCellStyle3.NullValue = "0.00";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn4.HeaderText = "楞别";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 5;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 137;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Quo_Paper";
            dataGridViewCellStyle8.NullValue = "0.00";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn5.HeaderText = "售价";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 137;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Quo_Date";
            this.dataGridViewTextBoxColumn6.HeaderText = "生效日期";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Quo_Sale_Price";
            this.dataGridViewTextBoxColumn7.HeaderText = "售价";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Quo_Currency";
            this.dataGridViewTextBoxColumn8.HeaderText = "币种";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Quo_Enter";
            this.dataGridViewTextBoxColumn9.HeaderText = "客户确认";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // FrmPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 491);
            this.Controls.Add(this.btnAdd_Danbe);
            this.Controls.Add(this.btnDel_Danbe);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl_Price);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnPrint_Query);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAmend);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.btnQuery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "纸箱纸质报价作业";
            this.Load += new System.EventHandler(this.FrmPrice_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrice_FormClosing);
            this.tabControl_Price.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGv_Price)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnPrint_Query;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAmend;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TabControl tabControl_Price;
        private System.Windows.Forms.TabPage tabPage;
        private System.Windows.Forms.DataGridView dGv_Price;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Quo_Status;
        private System.Windows.Forms.TextBox Quo_Cust_Name;
        private System.Windows.Forms.TextBox Quo_No;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker Quo_Date;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Quo_Currency;
        private System.Windows.Forms.Label label5;
        private SongHuo.ComboBoxA Quo_Cust_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnAdd_Danbe;
        private System.Windows.Forms.Button btnDel_Danbe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quo_Paper;
        private System.Windows.Forms.DataGridViewTextBoxColumn papermass;
        private System.Windows.Forms.DataGridViewTextBoxColumn lenbe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quo_Sale_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quo_youwei_price;
    }
}
