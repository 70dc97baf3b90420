namespace ERP.SystemChanShuSet
{
    partial class FrmGroupEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupEdit));
            System.Windows.Forms.DataGridViewCellStyle idCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle column1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmboBox_User = new ComboBoxA();
            this.txtId = new System.Windows.Forms.TextBox();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGroupCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.UpLast = new System.Windows.Forms.ToolStripButton();
            this.First = new System.Windows.Forms.ToolStripButton();
            this.Next = new System.Windows.Forms.ToolStripButton();
            this.Last = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnsetControl = new System.Windows.Forms.ToolStripButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dGv1 = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperatorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperatorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dGv2 = new System.Windows.Forms.DataGridView();
            this.Id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShengChan_BuMen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btnAdd_Two = new System.Windows.Forms.ToolStripButton();
            this.btnSave_Two = new System.Windows.Forms.ToolStripButton();
            this.btnCancle_Two = new System.Windows.Forms.ToolStripButton();
            this.btnDelete_Two = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnAdd_User = new System.Windows.Forms.ToolStripButton();
            this.btnSave_User = new System.Windows.Forms.ToolStripButton();
            this.btnCancle_User = new System.Windows.Forms.ToolStripButton();
            this.btnDelete_User = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGv2)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip2);
            this.splitContainer1.Size = new System.Drawing.Size(914, 511);
            this.splitContainer1.SplitterDistance = 107;
            this.splitContainer1.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmboBox_User);
            this.groupBox1.Controls.Add(this.txtId);
            this.groupBox1.Controls.Add(this.txtGroupName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtGroupCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(914, 82);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // cmboBox_User
            // 
            this.cmboBox_User.AllowDrop = true;
            this.cmboBox_User.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmboBox_User.FormattingEnabled = true;
            this.cmboBox_User.Location = new System.Drawing.Point(422, 51);
            this.cmboBox_User.Name = "cmboBox_User";
            this.cmboBox_User.Size = new System.Drawing.Size(150, 22);
            this.cmboBox_User.TabIndex = 26;
            this.cmboBox_User.Visible = false;
            this.cmboBox_User.SelectedIndexChanged += new System.EventHandler(this.cmboBox_User_SelectedIndexChanged);
            // 
            // txtId
            // 
            this.txtId.Enabled = false;
            this.txtId.Location = new System.Drawing.Point(267, 15);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(39, 21);
            this.txtId.TabIndex = 5;
            this.txtId.Visible = false;
            // 
            // txtGroupName
            // 
            this.txtGroupName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGroupName.Location = new System.Drawing.Point(86, 51);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(175, 21);
            this.txtGroupName.TabIndex = 4;
            this.txtGroupName.TextChanged += new System.EventHandler(this.txtGroupName_TextChanged);
            this.txtGroupName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupName_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "工作组编号:";
            // 
            // txtGroupCode
            // 
            this.txtGroupCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGroupCode.Location = new System.Drawing.Point(86, 15);
            this.txtGroupCode.Name = "txtGroupCode";
            this.txtGroupCode.Size = new System.Drawing.Size(175, 21);
            this.txtGroupCode.TabIndex = 3;
            this.txtGroupCode.TextChanged += new System.EventHandler(this.txtGroupCode_TextChanged);
            this.txtGroupCode.Leave += new System.EventHandler(this.txtGroupCode_Leave);
            this.txtGroupCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupCode_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "工作组名称:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 10F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UpLast,
            this.First,
            this.Next,
            this.Last,
            this.btnAdd,
            this.btnSave,
            this.btnCancle,
            this.btnDelete,
            this.btnRefresh,
            this.btnsetControl});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(914, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // UpLast
            // 
            this.UpLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UpLast.Image = ((System.Drawing.Image)(resources.GetObject("UpLast.Image")));
            this.UpLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UpLast.Name = "UpLast";
            this.UpLast.Size = new System.Drawing.Size(23, 22);
            this.UpLast.Text = "第一条";
            this.UpLast.Click += new System.EventHandler(this.UpLast_Click);
            // 
            // First
            // 
            this.First.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.First.Image = ((System.Drawing.Image)(resources.GetObject("First.Image")));
            this.First.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.First.Name = "First";
            this.First.Size = new System.Drawing.Size(23, 22);
            this.First.Text = "上一条";
            this.First.Click += new System.EventHandler(this.First_Click);
            // 
            // Next
            // 
            this.Next.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Next.Image = ((System.Drawing.Image)(resources.GetObject("Next.Image")));
            this.Next.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(23, 22);
            this.Next.Text = "下一条";
            this.Next.Click += new System.EventHandler(this.Next_Click);
            // 
            // Last
            // 
            this.Last.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Last.Image = ((System.Drawing.Image)(resources.GetObject("Last.Image")));
            this.Last.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Last.Name = "Last";
            this.Last.Size = new System.Drawing.Size(23, 22);
            this.Last.Text = "最后一条";
            this.Last.Click += new System.EventHandler(this.Last_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(55, 22);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(55, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(55, 22);
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(55, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(55, 22);
            this.btnRefresh.Text = "刷新";
            // 
            // btnsetControl
            // 
            this.btnsetControl.Image = ((System.Drawing.Image)(resources.GetObject("btnsetControl.Image")));
            this.btnsetControl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsetControl.Name = "btnsetControl";
            this.btnsetControl.Size = new System.Drawing.Size(83, 22);
            this.btnsetControl.Text = "权限设置";
            this.btnsetControl.Click += new System.EventHandler(this.btnsetControl_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 25);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.dGv1);
            this.splitContainer2.Panel2.Controls.Add(this.dGv2);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip3);
            this.splitContainer2.Size = new System.Drawing.Size(914, 375);
            this.splitContainer2.SplitterDistance = 173;
            this.splitContainer2.TabIndex = 3;
            // 
            // dGv1
            // 
            this.dGv1.AllowUserToAddRows = false;
            this.dGv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.OperatorCode,
            this.OperatorName});
            this.dGv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGv1.Location = new System.Drawing.Point(0, 0);
            this.dGv1.Name = "dGv1";
            this.dGv1.RowHeadersWidth = 20;
            this.dGv1.RowTemplate.Height = 23;
            this.dGv1.Size = new System.Drawing.Size(914, 173);
            this.dGv1.TabIndex = 4;
            this.dGv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGv1_CellValueChanged);
            this.dGv1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGv1_CellEndEdit);
            this.dGv1.CurrentCellChanged += new System.EventHandler(this.dGv1_CurrentCellChanged);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            idCellStyle.BackColor = System.Drawing.Color.Silver;
            this.Id.DefaultCellStyle = idCellStyle;
            this.Id.FillWeight = 80F;
            this.Id.HeaderText = "序号";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Width = 80;
            // 
            // OperatorCode
            // 
            this.OperatorCode.DataPropertyName = "OperatorCode";
            this.OperatorCode.HeaderText = "用户编号";
            this.OperatorCode.Name = "OperatorCode";
            // 
            // OperatorName
            // 
            this.OperatorName.DataPropertyName = "OperatorName";
            this.OperatorName.HeaderText = "用户名称";
            this.OperatorName.Name = "OperatorName";
            // 
            // dGv2
            // 
            this.dGv2.AllowUserToAddRows = false;
            this.dGv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id2,
            this.ShengChan_BuMen});
            this.dGv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGv2.Location = new System.Drawing.Point(0, 25);
            this.dGv2.Name = "dGv2";
            this.dGv2.RowHeadersWidth = 20;
            this.dGv2.RowTemplate.Height = 23;
            this.dGv2.Size = new System.Drawing.Size(914, 173);
            this.dGv2.TabIndex = 5;
            // 
            // Id2
            // 
            this.Id2.HeaderText = "序号";
            this.Id2.Name = "Id2";
            // 
            // ShengChan_BuMen
            // 
            this.ShengChan_BuMen.DataPropertyName = "ShengChan_BuMen";
            this.ShengChan_BuMen.HeaderText = "生产部门";
            this.ShengChan_BuMen.Name = "ShengChan_BuMen";
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("宋体", 10F);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd_Two,
            this.btnSave_Two,
            this.btnCancle_Two,
            this.btnDelete_Two});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(914, 25);
            this.toolStrip3.TabIndex = 3;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // btnAdd_Two
            // 
            this.btnAdd_Two.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_Two.Image")));
            this.btnAdd_Two.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd_Two.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd_Two.Name = "btnAdd_Two";
            this.btnAdd_Two.Size = new System.Drawing.Size(55, 22);
            this.btnAdd_Two.Text = "新增";
            // 
            // btnSave_Two
            // 
            this.btnSave_Two.Enabled = false;
            this.btnSave_Two.Image = ((System.Drawing.Image)(resources.GetObject("btnSave_Two.Image")));
            this.btnSave_Two.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave_Two.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave_Two.Name = "btnSave_Two";
            this.btnSave_Two.Size = new System.Drawing.Size(55, 22);
            this.btnSave_Two.Text = "保存";
            // 
            // btnCancle_Two
            // 
            this.btnCancle_Two.Enabled = false;
            this.btnCancle_Two.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle_Two.Image")));
            this.btnCancle_Two.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancle_Two.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle_Two.Name = "btnCancle_Two";
            this.btnCancle_Two.Size = new System.Drawing.Size(55, 22);
            this.btnCancle_Two.Text = "取消";
            // 
            // btnDelete_Two
            // 
            this.btnDelete_Two.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete_Two.Image")));
            this.btnDelete_Two.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete_Two.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete_Two.Name = "btnDelete_Two";
            this.btnDelete_Two.Size = new System.Drawing.Size(55, 22);
            this.btnDelete_Two.Text = "删除";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 10F);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd_User,
            this.btnSave_User,
            this.btnCancle_User,
            this.btnDelete_User});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(914, 25);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnAdd_User
            // 
            this.btnAdd_User.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_User.Image")));
            this.btnAdd_User.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd_User.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd_User.Name = "btnAdd_User";
            this.btnAdd_User.Size = new System.Drawing.Size(55, 22);
            this.btnAdd_User.Text = "新增";
            this.btnAdd_User.Click += new System.EventHandler(this.btnAdd_User_Click);
            // 
            // btnSave_User
            // 
            this.btnSave_User.Enabled = false;
            this.btnSave_User.Image = ((System.Drawing.Image)(resources.GetObject("btnSave_User.Image")));
            this.btnSave_User.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave_User.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave_User.Name = "btnSave_User";
            this.btnSave_User.Size = new System.Drawing.Size(55, 22);
            this.btnSave_User.Text = "保存";
            this.btnSave_User.Click += new System.EventHandler(this.btnSave_User_Click);
            // 
            // btnCancle_User
            // 
            this.btnCancle_User.Enabled = false;
            this.btnCancle_User.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle_User.Image")));
            this.btnCancle_User.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancle_User.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle_User.Name = "btnCancle_User";
            this.btnCancle_User.Size = new System.Drawing.Size(55, 22);
            this.btnCancle_User.Text = "取消";
            this.btnCancle_User.Click += new System.EventHandler(this.btnCancle_User_Click);
            // 
            // btnDelete_User
            // 
            this.btnDelete_User.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete_User.Image")));
            this.btnDelete_User.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete_User.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete_User.Name = "btnDelete_User";
            this.btnDelete_User.Size = new System.Drawing.Size(55, 22);
            this.btnDelete_User.Text = "删除";
            this.btnDelete_User.Click += new System.EventHandler(this.btnDelete_User_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            column1CellStyle.BackColor = System.Drawing.Color.Silver;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = column1CellStyle;
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "OperatorCode";
            this.dataGridViewTextBoxColumn2.HeaderText = "用户编号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "OperatorName";
            this.dataGridViewTextBoxColumn3.HeaderText = "用户名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "序号";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ShengChan_BuMen";
            this.dataGridViewTextBoxColumn5.HeaderText = "生产部门";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // FrmGroupEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 511);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmGroupEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "工作组编辑";
            this.Load += new System.EventHandler(this.FrmGroupEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGroupEdit_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGv2)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGroupCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnsetControl;
        private System.Windows.Forms.ToolStripButton UpLast;
        private System.Windows.Forms.ToolStripButton First;
        private System.Windows.Forms.ToolStripButton Next;
        private System.Windows.Forms.ToolStripButton Last;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnAdd_User;
        private System.Windows.Forms.ToolStripButton btnDelete_User;
        private System.Windows.Forms.ToolStripButton btnSave_User;
        private System.Windows.Forms.ToolStripButton btnCancle_User;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dGv1;
        private System.Windows.Forms.DataGridView dGv2;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton btnAdd_Two;
        private System.Windows.Forms.ToolStripButton btnDelete_Two;
        private System.Windows.Forms.ToolStripButton btnSave_Two;
        private System.Windows.Forms.ToolStripButton btnCancle_Two;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShengChan_BuMen;
        private ComboBoxA cmboBox_User;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperatorCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperatorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    }
}
