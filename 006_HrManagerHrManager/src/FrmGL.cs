/*
 * Lets a user pick an employee by staff number and keep four kinds of per-employee records: leave,
 * work injury, rewards and penalties, and position changes. Each kind has its own tab, grid and
 * dataset. Choosing a staff number fills the read-only name, sex, department and title boxes and
 * reloads all four grids through View1 to View4. Add, Edit and double-click copy the current row,
 * or nulls for a new record, into the public fields and open a modal dialog that receives this
 * form. Delete and Print act on the selected tab. Every query goes through the shared
 * UserData.connstr connection, which the selection handler and View1 reopen and leave open.
 */
using DatabaseConnection;
using HrManager;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace HrManager.HrManager
{
    public class FrmGL : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private TabControl tabControlJL;
        private TabPage TPqgjl;
        private TabPage TPgsjl;
        private TabPage TPjfjl;
        private TabPage TPjwjl;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnExit;
        private Button btnSearch;
        private Button btnPrint;
        private ComboBox txtSex;
        private Label label2;
        private TextBox txtSgName;
        private Label label1;
        private ComboBox txtZcgz;
        private Label label4;
        private ComboBox txtBmdw;
        private Label label3;
        private DataGridView dGvGs;
        private DataGridView dGvZq;
        private DataGridView dGvZw;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private ComboBoxA txtYgbh;
        private DataGridView dGvQg;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private DataGridView dgv1;
        private TabPage tabPage2;
        private DataGridView dgv2;
        private TabPage tabPage3;
        private DataGridView dgv3;
        private TabPage tabPage4;
        private DataGridView dgv4;
        /// <summary>
        /// Handoff fields for the edit dialogs, grouped by tab: _Id to _HourNum for leave, the _GS
        /// fields for injury, the _Zf and ZFJL fields for rewards and penalties, and the _Zs and
        /// Zwyd fields for position changes. Add sets a tab's group to null and Edit fills it from
        /// the current grid row.
        /// </summary>
        public string _Id;
        public string _Ygbh;
        public string _Qzyq;
        public string _Szyq;
        public string _Yy;
        public string _Pzr;
        public string _DayNum;
        public string _HourNum;
        public string _Id_GS;
        public string _Gsday;
        public string _Gstime;
        public string _Gsbw;
        public string _QLZG;
        public string _Mark;
        public string _Id_Zf;
        public string _Zfdate;
        public string _Ffdate;
        public string _Yy_ZFJL;
        public string _ZqJL;
        public string _Zqze;
        public string _Qbr;
        public string _Pzr_ZFJL;
        public string _QQwan;
        public string _Id_Zs;
        public string _Zsdate;
        public string _Ybm;
        public string _Dzbm;
        public string _ddLb;
        public string _Zwyd_Mark;
        private IContainer components = null;
        /// <summary>
        /// ds1 to ds4 each hold one record table for tabs 0 to 3, which is why View1 to View4 can
        /// bind Tables[0]; ds5 holds the employee list bound to the staff-number combo box.
        /// </summary>
        public DataSet ds1 = new DataSet();
        public DataSet ds2 = new DataSet();
        public DataSet ds3 = new DataSet();
        public DataSet ds4 = new DataSet();
        public DataSet ds5 = new DataSet();

        /// <summary>
        /// Ygbh must run after InitializeComponent because it binds txtYgbh and clears the detail
        /// boxes created there. The SelectedValueChanged handler is already attached by then, so
        /// binding the list can run it.
        /// </summary>
        public FrmGL()
        {
            this.InitializeComponent();
            this.Ygbh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top group holds the staff-number combo and the disabled detail boxes, the right
        /// group holds the action buttons, and the bottom group holds the tab controls. The page
        /// order 0 to 3 of tabControl1 is the index that every button handler switches on, and
        /// double-clicking a cell in dgv1 to dgv4 opens the matching edit dialog.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.txtYgbh = new ComboBoxA();
            this.txtZcgz = new ComboBox();
            this.label4 = new Label();
            this.txtBmdw = new ComboBox();
            this.label3 = new Label();
            this.txtSex = new ComboBox();
            this.label2 = new Label();
            this.txtSgName = new TextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.btnExit = new Button();
            this.btnSearch = new Button();
            this.btnPrint = new Button();
            this.btnDelete = new Button();
            this.btnEdit = new Button();
            this.btnAdd = new Button();
            this.groupBox3 = new GroupBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.dgv1 = new DataGridView();
            this.tabPage2 = new TabPage();
            this.dgv2 = new DataGridView();
            this.tabPage3 = new TabPage();
            this.dgv3 = new DataGridView();
            this.tabPage4 = new TabPage();
            this.dgv4 = new DataGridView();
            this.tabControlJL = new TabControl();
            this.TPqgjl = new TabPage();
            this.dGvQg = new DataGridView();
            this.TPgsjl = new TabPage();
            this.dGvGs = new DataGridView();
            this.TPjfjl = new TabPage();
            this.dGvZq = new DataGridView();
            this.TPjwjl = new TabPage();
            this.dGvZw = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)this.dgv1).BeginInit();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)this.dgv2).BeginInit();
            this.tabPage3.SuspendLayout();
            ((ISupportInitialize)this.dgv3).BeginInit();
            this.tabPage4.SuspendLayout();
            ((ISupportInitialize)this.dgv4).BeginInit();
            this.tabControlJL.SuspendLayout();
            this.TPqgjl.SuspendLayout();
            ((ISupportInitialize)this.dGvQg).BeginInit();
            this.TPgsjl.SuspendLayout();
            ((ISupportInitialize)this.dGvGs).BeginInit();
            this.TPjfjl.SuspendLayout();
            ((ISupportInitialize)this.dGvZq).BeginInit();
            this.TPjwjl.SuspendLayout();
            ((ISupportInitialize)this.dGvZw).BeginInit();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.txtYgbh);
            this.groupBox1.Controls.Add(this.txtZcgz);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtBmdw);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSex);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSgName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(4, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(417, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.txtYgbh.DrawMode = DrawMode.OwnerDrawVariable;
            this.txtYgbh.DropDownWidth = 80;
            this.txtYgbh.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtYgbh.FormattingEnabled = true;
            this.txtYgbh.Location = new Point(79, 13);
            this.txtYgbh.Name = "txtYgbh";
            this.txtYgbh.Size = new Size(106, 24);
            this.txtYgbh.TabIndex = 10;
            this.txtYgbh.SelectedValueChanged += new EventHandler(this.txtYgbh_SelectedValueChanged);
            this.txtZcgz.Enabled = false;
            this.txtZcgz.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtZcgz.FormattingEnabled = true;
            this.txtZcgz.Location = new Point(295, 46);
            this.txtZcgz.Name = "txtZcgz";
            this.txtZcgz.Size = new Size(116, 24);
            this.txtZcgz.TabIndex = 9;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.Location = new Point(223, 50);
            this.label4.Name = "label4";
            this.label4.Size = new Size(72, 16);
            this.label4.TabIndex = 8;
            this.label4.Text = "职称工种";
            this.txtBmdw.Enabled = false;
            this.txtBmdw.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtBmdw.FormattingEnabled = true;
            this.txtBmdw.Location = new Point(78, 46);
            this.txtBmdw.Name = "txtBmdw";
            this.txtBmdw.Size = new Size(141, 24);
            this.txtBmdw.TabIndex = 7;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.Location = new Point(7, 49);
            this.label3.Name = "label3";
            this.label3.Size = new Size(72, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "部门单位";
            this.txtSex.Enabled = false;
            this.txtSex.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtSex.FormattingEnabled = true;
            this.txtSex.Location = new Point(350, 13);
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new Size(61, 24);
            this.txtSex.TabIndex = 5;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.Location = new Point(307, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "性别";
            this.txtSgName.Enabled = false;
            this.txtSgName.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtSgName.Location = new Point(189, 12);
            this.txtSgName.Name = "txtSgName";
            this.txtSgName.Size = new Size(86, 26);
            this.txtSgName.TabIndex = 3;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label1.Location = new Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(72, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "员工编号";
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Controls.Add(this.btnSearch);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Controls.Add(this.btnEdit);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Location = new Point(425, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(540, 81);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new EventHandler(this.groupBox2_Enter);
            this.btnExit.Location = new Point(466, 20);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(65, 50);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "&Q关闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.button6_Click);
            this.btnSearch.Location = new Point(400, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(65, 50);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "&S搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnPrint.Location = new Point(334, 20);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(65, 50);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&P列印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnDelete.Location = new Point(268, 21);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(65, 50);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnEdit.Location = new Point(202, 21);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(65, 50);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "&E修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.Location = new Point(136, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(65, 50);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.groupBox3.Controls.Add(this.tabControl1);
            this.groupBox3.Controls.Add(this.tabControlJL);
            this.groupBox3.Location = new Point(4, 86);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(961, 515);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tabControl1.Location = new Point(6, 15);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(947, 492);
            this.tabControl1.TabIndex = 0;
            this.tabPage1.BackColor = Color.Transparent;
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tabPage1.ForeColor = Color.DimGray;
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(939, 463);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "请假记录";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.dgv1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.SelectionBackColor = Color.RoyalBlue;
            this.dgv1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = Color.DimGray;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgv1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv1.Location = new Point(4, 3);
            this.dgv1.Name = "dgv1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgv1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.ScrollBars = ScrollBars.Vertical;
            this.dgv1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new Size(931, 456);
            this.dgv1.TabIndex = 0;
            this.dgv1.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv1_CellDoubleClick);
            this.tabPage2.Controls.Add(this.dgv2);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(939, 463);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "工伤记录";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.dgv2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Location = new Point(6, 7);
            this.dgv2.Name = "dgv2";
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new Size(931, 456);
            this.dgv2.TabIndex = 1;
            this.dgv2.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv2_CellDoubleClick);
            this.tabPage3.Controls.Add(this.dgv3);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(939, 463);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "奖惩记录";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.dgv3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv3.Location = new Point(4, 3);
            this.dgv3.Name = "dgv3";
            this.dgv3.RowTemplate.Height = 23;
            this.dgv3.ScrollBars = ScrollBars.Vertical;
            this.dgv3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv3.Size = new Size(931, 456);
            this.dgv3.TabIndex = 1;
            this.dgv3.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv3_CellDoubleClick);
            this.tabPage4.Controls.Add(this.dgv4);
            this.tabPage4.Location = new Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(939, 463);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "职务记录";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.dgv4.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv4.Location = new Point(3, 4);
            this.dgv4.Name = "dgv4";
            this.dgv4.RowTemplate.Height = 23;
            this.dgv4.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv4.Size = new Size(931, 456);
            this.dgv4.TabIndex = 1;
            this.dgv4.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv4_CellDoubleClick);
            this.tabControlJL.Controls.Add(this.TPqgjl);
            this.tabControlJL.Controls.Add(this.TPgsjl);
            this.tabControlJL.Controls.Add(this.TPjfjl);
            this.tabControlJL.Controls.Add(this.TPjwjl);
            this.tabControlJL.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tabControlJL.Location = new Point(6, 15);
            this.tabControlJL.Name = "tabControlJL";
            this.tabControlJL.SelectedIndex = 0;
            this.tabControlJL.Size = new Size(947, 492);
            this.tabControlJL.TabIndex = 0;
            this.TPqgjl.Controls.Add(this.dGvQg);
            this.TPqgjl.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.TPqgjl.Location = new Point(4, 25);
            this.TPqgjl.Name = "TPqgjl";
            this.TPqgjl.Padding = new Padding(3);
            this.TPqgjl.Size = new Size(939, 463);
            this.TPqgjl.TabIndex = 0;
            this.TPqgjl.Text = "请假记录";
            this.TPqgjl.UseVisualStyleBackColor = true;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dGvQg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dGvQg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dGvQg.DefaultCellStyle = dataGridViewCellStyle6;
            this.dGvQg.Location = new Point(3, 5);
            this.dGvQg.Name = "dGvQg";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dGvQg.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dGvQg.RowTemplate.Height = 23;
            this.dGvQg.Size = new Size(932, 342);
            this.dGvQg.TabIndex = 0;
            this.TPgsjl.Controls.Add(this.dGvGs);
            this.TPgsjl.Location = new Point(4, 25);
            this.TPgsjl.Name = "TPgsjl";
            this.TPgsjl.Padding = new Padding(3);
            this.TPgsjl.Size = new Size(939, 463);
            this.TPgsjl.TabIndex = 1;
            this.TPgsjl.Text = "工伤记录";
            this.TPgsjl.UseVisualStyleBackColor = true;
            this.dGvGs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGvGs.Location = new Point(6, 7);
            this.dGvGs.Name = "dGvGs";
            this.dGvGs.RowTemplate.Height = 23;
            this.dGvGs.Size = new Size(926, 449);
            this.dGvGs.TabIndex = 1;
            this.TPjfjl.Controls.Add(this.dGvZq);
            this.TPjfjl.Location = new Point(4, 25);
            this.TPjfjl.Name = "TPjfjl";
            this.TPjfjl.Padding = new Padding(3);
            this.TPjfjl.Size = new Size(939, 463);
            this.TPjfjl.TabIndex = 2;
            this.TPjfjl.Text = "奖惩记录";
            this.TPjfjl.UseVisualStyleBackColor = true;
            this.dGvZq.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGvZq.Location = new Point(6, 7);
            this.dGvZq.Name = "dGvZq";
            this.dGvZq.RowTemplate.Height = 23;
            this.dGvZq.Size = new Size(926, 449);
            this.dGvZq.TabIndex = 1;
            this.TPjwjl.Controls.Add(this.dGvZw);
            this.TPjwjl.Location = new Point(4, 25);
            this.TPjwjl.Name = "TPjwjl";
            this.TPjwjl.Padding = new Padding(3);
            this.TPjwjl.Size = new Size(939, 463);
            this.TPjwjl.TabIndex = 3;
            this.TPjwjl.Text = "职务记录";
            this.TPjwjl.UseVisualStyleBackColor = true;
            this.dGvZw.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGvZw.Location = new Point(6, 7);
            this.dGvZw.Name = "dGvZw";
            this.dGvZw.RowTemplate.Height = 23;
            this.dGvZw.Size = new Size(926, 449);
            this.dGvZw.TabIndex = 1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn3.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn4.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn5.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn6.HeaderText = "Column6";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn7.HeaderText = "Column7";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn8.HeaderText = "Column8";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn9.HeaderText = "Column9";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(977, 601);
            base.ControlBox = false;
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox1);
            base.Name = "FrmGL";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "员工各项记录登记";
            base.FormClosing += new FormClosingEventHandler(this.FrmGL_FormClosing);
            base.Load += new EventHandler(this.FrmGL_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)this.dgv1).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)this.dgv2).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((ISupportInitialize)this.dgv3).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((ISupportInitialize)this.dgv4).EndInit();
            this.tabControlJL.ResumeLayout(false);
            this.TPqgjl.ResumeLayout(false);
            ((ISupportInitialize)this.dGvQg).EndInit();
            this.TPgsjl.ResumeLayout(false);
            ((ISupportInitialize)this.dGvGs).EndInit();
            this.TPjfjl.ResumeLayout(false);
            ((ISupportInitialize)this.dGvZq).EndInit();
            this.TPjwjl.ResumeLayout(false);
            ((ISupportInitialize)this.dGvZw).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// ControlBox is off, so this button is the form's own close control; closing then runs
        /// FrmGL_FormClosing.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Shows the main window again through its static instance whenever this form closes,
        /// whatever closed it.
        /// </summary>
        private void FrmGL_FormClosing(object sender, FormClosingEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }

        /// <summary>
        /// Opens a blank dialog for the tab in view. Each tab's field group is nulled first so
        /// values left by an earlier edit do not carry into the new record. Only tab 0 sets _Ygbh
        /// here; the other dialogs see the value the selection handler stored.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            bool flag = this.txtYgbh.Text.Trim() != "";
            if (flag)
            {
                bool flag2 = this.tabControl1.SelectedIndex == 0;
                if (flag2)
                {
                    this._Id = null;
                    this._Qzyq = null;
                    this._Szyq = null;
                    this._Yy = null;
                    this._Pzr = null;
                    this._DayNum = null;
                    this._HourNum = null;
                    this._Ygbh = this.txtYgbh.Text.Trim();
                    new FrmQGJL(this).ShowDialog();
                }
                flag2 = (this.tabControl1.SelectedIndex == 1);
                if (flag2)
                {
                    this._Id_GS = null;
                    this._Gsday = null;
                    this._Gstime = null;
                    this._Gsbw = null;
                    this._QLZG = null;
                    this._Mark = null;
                    new FrmGSJl(this).ShowDialog();
                }
                flag2 = (this.tabControl1.SelectedIndex == 2);
                if (flag2)
                {
                    this._Id_Zf = null;
                    this._Ffdate = null;
                    this._Yy_ZFJL = null;
                    this._ZqJL = null;
                    this._Zqze = null;
                    this._Qbr = null;
                    this._Pzr_ZFJL = null;
                    this._QQwan = null;
                    new FrmZFJl(this).ShowDialog();
                }
                flag2 = (this.tabControl1.SelectedIndex == 3);
                if (flag2)
                {
                    this._Id_Zs = null;
                    this._Zsdate = null;
                    this._Ybm = null;
                    this._Dzbm = null;
                    this._ddLb = null;
                    this._Zwyd_Mark = null;
                    new FrmZWYD(this).ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("请选择员工编号");
            }
        }

        /// <summary>
        /// Loads every employee's staff number, name, sex, department and title into ds5 and binds
        /// that table to txtYgbh, which displays the staff number. Setting Text to null afterwards
        /// leaves no employee chosen, so the grids stay empty until the user picks one, and the
        /// detail boxes are cleared for the same reason.
        /// </summary>
        private void Ygbh()
        {
            string selectCommandText = "select txtGh,txtName,cmbXb,txtBmdw,cmbZcgz from  YGXXB ";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, UserData.connstr);
            sqlDataAdapter.Fill(this.ds5, "YGXXB");
            this.txtYgbh.DisplayMember = "txtGh";
            // ValueMember is the name column, yet the selection handler looks employees up by the
            // combo's Text, the displayed staff number, not by SelectedValue.
            this.txtYgbh.ValueMember = "txtName";
            this.txtYgbh.DataSource = this.ds5.Tables["YGXXB"];
            this.txtYgbh.Text = null;
            this.txtSgName.Text = null;
            this.txtSex.Text = null;
            this.txtBmdw.Text = null;
            this.txtZcgz.Text = null;
        }

        /// <summary>
        /// Reloads the leave grid for one staff number. Clearing ds1 empties the rows of the QZJL
        /// table but keeps the table, so Fill adds to that same table and Tables[0] stays the bound
        /// one. A null mh becomes DBNull, and the where clause then matches no rows under standard
        /// SQL NULL comparison.
        /// </summary>
        public void View1(string mh)
        {
            this.ds1.Clear();
            string selectCommandText = "select Id,txtYgbh as 员工编号,QZ as 请假日期,Sz as 销假日期,Yy as 原因,Pzr as 批准人,dayNum as 天数,hourNum as 时数 from QZJL where txtYgbh=@txtYgbh";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, UserData.connstr);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@txtYgbh", (object)mh ?? DBNull.Value);
            // Closing and reopening drops whatever was still open on the shared connection, such
            // as the reader from the selection handler. Fill then leaves the connection open,
            // which the delete commands in btnDelete_Click rely on.
            UserData.connstr.Close();
            UserData.connstr.Open();
            sqlDataAdapter.Fill(this.ds1, "QZJL");
            // Hiding column 1 keeps it in the grid, so the cell positions read by TextView1 and
            // btnDelete_Click do not shift.
            this.dgv1.DataSource = this.ds1.Tables[0];
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.Columns[1].Visible = false;
        }

        /// <summary>
        /// Same pattern as View1 for the injury table, but without resetting the connection. Fill
        /// opens and closes it itself only when it finds it closed, so it uses whatever state
        /// earlier calls left.
        /// </summary>
        public void View2(string ch)
        {
            this.ds2.Clear();
            string selectCommandText = "select Id,txtYgbh as 员工编号,Gsday as 日期,Gstime as 时间,Gsbw as 工伤部位,QLZG as 处理结果,Mark as 其它善后工作 from GSJL where txtYgbh=@txtYgbh";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, UserData.connstr);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@txtYgbh", (object)ch ?? DBNull.Value);
            sqlDataAdapter.Fill(this.ds2, "GSJL");
            this.dgv2.DataSource = this.ds2.Tables[0];
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.Columns[1].Visible = false;
        }

        /// <summary>
        /// Rewards and penalties, ten columns. TextView3 reads positions 0 and 2 through 9, so this
        /// select list and those reads must change together.
        /// </summary>
        public void View3(string tyy)
        {
            this.ds3.Clear();
            string selectCommandText = "select Id,txtYgbh as 编号,Zfdate as 日期,Ffdate as 分布日期,Yy as 原因,ZqJL as 奖惩种类,Zqze as 奖惩金额,Qbr as 呈报人,Pzr as 批准人,QQwan as 签呈方案号 from ZFJL where txtYgbh=@txtYgbh";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, UserData.connstr);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@txtYgbh", (object)tyy ?? DBNull.Value);
            sqlDataAdapter.Fill(this.ds3, "ZFJL");
            this.dgv3.DataSource = this.ds3.Tables[0];
            this.dgv3.RowHeadersVisible = false;
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.Columns[1].Visible = false;
        }

        /// <summary>
        /// Position changes. TextView4 reads columns 0 and 2 through 6 of this select list by
        /// position.
        /// </summary>
        public void View4(string yy)
        {
            this.ds4.Clear();
            string selectCommandText = "select Id,txtYgbh as 员工编号,Zsdate as 执行日期,Ybm as 原部门,Dzbm as 调至部门,DdLb as 调动类别,Mark as 备注 from ZWJL where txtYgbh=@txtYgbh";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, UserData.connstr);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@txtYgbh", (object)yy ?? DBNull.Value);
            sqlDataAdapter.Fill(this.ds4, "ZWJL");
            this.dgv4.DataSource = this.ds4.Tables[0];
            this.dgv4.RowHeadersVisible = false;
            this.dgv4.AllowUserToAddRows = false;
            this.dgv4.Columns[1].Visible = false;
        }

        /// <summary>
        /// Records the trimmed text as _Ygbh, looks that number up in the employee table and fills
        /// the four detail boxes. If several rows match, the last one read wins; if none match, the
        /// boxes keep what they showed before. The grids reload only for non-empty text, so
        /// clearing the combo leaves the previous employee's records on screen.
        /// </summary>
        private void txtYgbh_SelectedValueChanged(object sender, EventArgs e)
        {
            this._Ygbh = this.txtYgbh.Text.Trim();
            string cmdText = "select txtGh,txtName,cmbXb,txtBmdw,cmbZcgz from  YGXXB where txtGh=@txtGh ";
            SqlCommand sqlCommand = new SqlCommand(cmdText, UserData.connstr);
            sqlCommand.Parameters.AddWithValue("@txtGh", this.txtYgbh.Text.Trim());
            // ExecuteReader needs an open connection, so the shared one is closed and reopened
            // whatever state earlier calls left it in.
            UserData.connstr.Close();
            UserData.connstr.Open();
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
            while (sqlDataReader.Read())
            {
                this.txtSgName.Text = sqlDataReader["txtName"].ToString();
                this.txtSex.Text = sqlDataReader["cmbXb"].ToString();
                this.txtBmdw.Text = sqlDataReader["txtBmdw"].ToString();
                this.txtZcgz.Text = sqlDataReader["cmbZcgz"].ToString();
            }
            // View1 runs first because it resets the shared connection; View2 to View4 then fill
            // over the connection it leaves open.
            bool flag = this.txtYgbh.Text.Trim() != "";
            if (flag)
            {
                this.View1(this.txtYgbh.Text.Trim());
                this.View2(this.txtYgbh.Text.Trim());
                this.View3(this.txtYgbh.Text.Trim());
                this.View4(this.txtYgbh.Text.Trim());
            }
        }

        private void dgv1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.TextView1();
        }

        /// <summary>
        /// Empties the four record sets on load, so every grid starts with no rows until an
        /// employee is picked, even if a selection event during construction had filled them.
        /// </summary>
        private void FrmGL_Load(object sender, EventArgs e)
        {
            this.ds1.Clear();
            this.ds2.Clear();
            this.ds3.Clear();
            this.ds4.Clear();
        }

        private void TextView1()
        {
            // The edit dialogs read these fields by column position: 0 is Id, 1 is the hidden
            // staff number, and 2 onward follow the select list in View1. Reordering that select
            // shifts every value passed to FrmQGJL. With no row on the tab there is nothing to
            // edit.
            if (this.dgv1.CurrentRow == null) return;
            this._Id = this.dgv1[0, this.dgv1.CurrentRow.Index].Value.ToString();
            this._Qzyq = this.dgv1[2, this.dgv1.CurrentRow.Index].Value.ToString();
            this._Szyq = this.dgv1[3, this.dgv1.CurrentRow.Index].Value.ToString();
            this._Yy = this.dgv1[4, this.dgv1.CurrentRow.Index].Value.ToString();
            this._Pzr = this.dgv1[5, this.dgv1.CurrentRow.Index].Value.ToString();
            this._DayNum = this.dgv1[6, this.dgv1.CurrentRow.Index].Value.ToString();
            this._HourNum = this.dgv1[7, this.dgv1.CurrentRow.Index].Value.ToString();
            // The dialog is modal and gets this form, so the fields set above stay as they are
            // until it closes.
            new FrmQGJL(this).ShowDialog();
        }

        /// <summary>
        /// Edit has no staff-number check of its own. Each TextView method returns when its grid
        /// has no current row, so an empty tab does nothing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            bool flag = this.tabControl1.SelectedIndex == 0;
            if (flag)
            {
                this.TextView1();
            }
            flag = (this.tabControl1.SelectedIndex == 1);
            if (flag)
            {
                this.TextView2();
            }
            flag = (this.tabControl1.SelectedIndex == 2);
            if (flag)
            {
                this.TextView3();
            }
            flag = (this.tabControl1.SelectedIndex == 3);
            if (flag)
            {
                this.TextView4();
            }
        }

        /// <summary>
        /// The guard checks only that an employee is chosen; the row deleted is the current row of
        /// the grid on the selected tab, and a tab with no rows deletes nothing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool flag = this.txtYgbh.Text.Trim() != "";
            if (flag)
            {
                bool flag2 = DialogResult.Yes == MessageBox.Show("确定要删除此笔资料吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (flag2)
                {
                    switch (this.tabControl1.SelectedIndex)
                    {
                        case 0:
                            {
                                // The delete runs on the shared connection as View1 left it open
                                // during the last employee selection; nothing here opens it. The
                                // Id comes from column 0 of the current row, and only this tab's
                                // grid reloads afterwards.
                                if (this.dgv1.CurrentRow == null) return;
                                SqlCommand sqlCommand = new SqlCommand("Delete from QZJL where Id=@Id", UserData.connstr);
                                sqlCommand.Parameters.AddWithValue("@Id", this.dgv1[0, this.dgv1.CurrentRow.Index].Value.ToString());
                                sqlCommand.ExecuteNonQuery();
                                this.View1(this.txtYgbh.Text.Trim());
                                return;
                            }
                        case 1:
                            {
                                if (this.dgv2.CurrentRow == null) return;
                                SqlCommand sqlCommand = new SqlCommand("Delete from GSJL where Id=@Id", UserData.connstr);
                                sqlCommand.Parameters.AddWithValue("@Id", this.dgv2[0, this.dgv2.CurrentRow.Index].Value.ToString());
                                sqlCommand.ExecuteNonQuery();
                                this.View2(this.txtYgbh.Text.Trim());
                                return;
                            }
                        case 2:
                            {
                                if (this.dgv3.CurrentRow == null) return;
                                SqlCommand sqlCommand = new SqlCommand("Delete from ZFJL where Id=@Id", UserData.connstr);
                                sqlCommand.Parameters.AddWithValue("@Id", this.dgv3[0, this.dgv3.CurrentRow.Index].Value.ToString());
                                sqlCommand.ExecuteNonQuery();
                                this.View3(this.txtYgbh.Text.Trim());
                                return;
                            }
                        case 3:
                            {
                                if (this.dgv4.CurrentRow == null) return;
                                SqlCommand sqlCommand = new SqlCommand("Delete from ZWJL where Id=@Id", UserData.connstr);
                                sqlCommand.Parameters.AddWithValue("@Id", this.dgv4[0, this.dgv4.CurrentRow.Index].Value.ToString());
                                sqlCommand.ExecuteNonQuery();
                                this.View4(this.txtYgbh.Text.Trim());
                                return;
                            }
                        default:
                            break;
                    }
                }
            }
            else
            {
                MessageBox.Show("没有选择要删除的行！");
            }
        }

        private void dgv3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.TextView3();
        }

        private void dgv2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.TextView2();
        }

        /// <summary>
        /// Injury tab: reads columns 0 and 2 to 6 in View2's select order. A database NULL cell
        /// becomes an empty string through DBNull's ToString, not null.
        /// </summary>
        private void TextView2()
        {
            if (this.dgv2.CurrentRow == null) return;
            this._Id_GS = this.dgv2[0, this.dgv2.CurrentRow.Index].Value.ToString();
            this._Gsday = this.dgv2[2, this.dgv2.CurrentRow.Index].Value.ToString();
            this._Gstime = this.dgv2[3, this.dgv2.CurrentRow.Index].Value.ToString();
            this._Gsbw = this.dgv2[4, this.dgv2.CurrentRow.Index].Value.ToString();
            this._QLZG = this.dgv2[5, this.dgv2.CurrentRow.Index].Value.ToString();
            this._Mark = this.dgv2[6, this.dgv2.CurrentRow.Index].Value.ToString();
            new FrmGSJl(this).ShowDialog();
        }

        /// <summary>
        /// Reward and penalty tab: nine values from columns 0 and 2 to 9. For example, a row whose
        /// amount at position 6 holds 200 gives _Zqze the string "200", and a NULL there gives an
        /// empty string.
        /// </summary>
        private void TextView3()
        {
            if (this.dgv3.CurrentRow == null) return;
            this._Id_Zf = this.dgv3[0, this.dgv3.CurrentRow.Index].Value.ToString();
            this._Zfdate = this.dgv3[2, this.dgv3.CurrentRow.Index].Value.ToString();
            this._Ffdate = this.dgv3[3, this.dgv3.CurrentRow.Index].Value.ToString();
            this._Yy_ZFJL = this.dgv3[4, this.dgv3.CurrentRow.Index].Value.ToString();
            this._ZqJL = this.dgv3[5, this.dgv3.CurrentRow.Index].Value.ToString();
            this._Zqze = this.dgv3[6, this.dgv3.CurrentRow.Index].Value.ToString();
            this._Qbr = this.dgv3[7, this.dgv3.CurrentRow.Index].Value.ToString();
            this._Pzr_ZFJL = this.dgv3[8, this.dgv3.CurrentRow.Index].Value.ToString();
            this._QQwan = this.dgv3[9, this.dgv3.CurrentRow.Index].Value.ToString();
            new FrmZFJl(this).ShowDialog();
        }

        /// <summary>
        /// Position-change tab: columns 0 and 2 to 6 of View4's select list, then the FrmZWYD
        /// dialog.
        /// </summary>
        private void TextView4()
        {
            if (this.dgv4.CurrentRow == null) return;
            this._Id_Zs = this.dgv4[0, this.dgv4.CurrentRow.Index].Value.ToString();
            this._Zsdate = this.dgv4[2, this.dgv4.CurrentRow.Index].Value.ToString();
            this._Ybm = this.dgv4[3, this.dgv4.CurrentRow.Index].Value.ToString();
            this._Dzbm = this.dgv4[4, this.dgv4.CurrentRow.Index].Value.ToString();
            this._ddLb = this.dgv4[5, this.dgv4.CurrentRow.Index].Value.ToString();
            this._Zwyd_Mark = this.dgv4[6, this.dgv4.CurrentRow.Index].Value.ToString();
            new FrmZWYD(this).ShowDialog();
        }

        private void dgv4_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.TextView4();
        }

        /// <summary>
        /// Opens the print dialog for the tab in view and passes it the trimmed staff number. There
        /// is no employee check here, so an empty string is passed when none is chosen.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            switch (this.tabControl1.SelectedIndex)
            {
                case 0:
                    {
                        string mh = this.txtYgbh.Text.Trim();
                        new FrmQZJLprint(mh).ShowDialog();
                        return;
                    }
                case 1:
                    {
                        string mh2 = this.txtYgbh.Text.Trim();
                        new FrmprinGSJL(mh2).ShowDialog();
                        return;
                    }
                case 2:
                    {
                        string mh3 = this.txtYgbh.Text.Trim();
                        new FrmprintZFJL(mh3).ShowDialog();
                        return;
                    }
                case 3:
                    {
                        string mh4 = this.txtYgbh.Text.Trim();
                        new FrmpringZWJL(mh4).ShowDialog();
                        return;
                    }
                default:
                    return;
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }
    }
}
