#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace paperboard
{
    public class LingLiao : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ERP.WinOperationClass G_OperationForm = new ERP.WinOperationClass();
        private ERP.SqlBaseClass G_SqlExecute = new ERP.SqlBaseClass();
        private ERP.OrderSave dll = new ERP.OrderSave();
        //用于记录dataGrid、combobox等显示控件,DataChanged是否屏蔽
        private bool MyDataGrid_Status = false;
        System.Data.DataSet ds_Paper = new System.Data.DataSet();
        System.Data.DataTable dt_Paper = new System.Data.DataTable();
        System.Data.DataSet ds_query = new System.Data.DataSet();
        System.Data.DataSet ds_Paperboard = new System.Data.DataSet();
        List<string> strSqls = new List<string>();
        System.Data.DataSet ds_data = new System.Data.DataSet();
        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
        private System.Data.DataRow newdr;

        public LingLiao()
        {
            InitializeComponent();
        }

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LingLiao));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl_Paper = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnAmend = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnDelete_dGv = new System.Windows.Forms.Button();
            this.btnAdd_dGv = new System.Windows.Forms.Button();
            this.dGvOne = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Machine = new SongHuo.ComboBoxA();
            this.label1 = new System.Windows.Forms.Label();
            this.ckb = new SongHuo.ComboBoxA();
            this.ckName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.LingLiao_Date = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.LingLao_No = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.dGvTwo = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.btnFind = new System.Windows.Forms.Button();
            this.Enddate = new System.Windows.Forms.DateTimePicker();
            this.Sup_Name2 = new System.Windows.Forms.TextBox();
            this.Stock_No2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Sup_No2 = new SongHuo.ComboBoxA();
            this.Stardate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.Stock_No1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock_No3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtOrderhm1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCpbh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBoxPm1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtZj1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtScpf1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbLb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bcWxl_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bcWxl_C1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blWxl_BFunShu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blWxl_DFunShu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blWxl_B1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blWxl_D1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bcWxl_B1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BigPaper_Inventory1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinPaper_Inventory2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_A1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_B1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_C1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbYszlName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChaiPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DanPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Paper_Date1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_D1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_E1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_F1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KhmcName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbShdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtZbyq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LingLao_No1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LingLiao_Date1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckb1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Machine1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Stock_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtOrderhm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCpbh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBoxPm2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtZj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSdpf1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blWxl_B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blWxl_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bcWxl_B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_E = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kys_F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备料量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BigPaper_Inventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinPaper_Inventory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl_Paper.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGvOne)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGvTwo)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Paper
            // 
            this.tabControl_Paper.Controls.Add(this.tabPage2);
            this.tabControl_Paper.Controls.Add(this.tabPage1);
            this.tabControl_Paper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Paper.Font = new System.Drawing.Font("宋体", 12F);
            this.tabControl_Paper.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Paper.Name = "tabControl_Paper";
            this.tabControl_Paper.Padding = new System.Drawing.Point(160, 3);
            this.tabControl_Paper.SelectedIndex = 0;
            this.tabControl_Paper.Size = new System.Drawing.Size(861, 551);
            this.tabControl_Paper.TabIndex = 2;
            this.tabControl_Paper.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnCancle);
            this.tabPage2.Controls.Add(this.btnSave);
            this.tabPage2.Controls.Add(this.btnAdd);
            this.tabPage2.Controls.Add(this.btnPrint);
            this.tabPage2.Controls.Add(this.btnAmend);
            this.tabPage2.Controls.Add(this.btnExit);
            this.tabPage2.Controls.Add(this.btnQuery);
            this.tabPage2.Controls.Add(this.btnExcel);
            this.tabPage2.Controls.Add(this.btnDelete_dGv);
            this.tabPage2.Controls.Add(this.btnAdd_dGv);
            this.tabPage2.Controls.Add(this.dGvOne);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(853, 522);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "领料作业";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnCancle
            // 
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("宋体", 12F);
            this.btnCancle.Image = global::paperboard.Properties.Resources.SUNDO;
            this.btnCancle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancle.Location = new System.Drawing.Point(422, 2);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(73, 40);
            this.btnCancle.TabIndex = 61;
            this.btnCancle.TabStop = false;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F);
            this.btnSave.Image = global::paperboard.Properties.Resources.SAVE;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(173, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 43);
            this.btnSave.TabIndex = 30;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "储存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(7, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(73, 40);
            this.btnAdd.TabIndex = 60;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("宋体", 9F);
            this.btnPrint.Image = global::paperboard.Properties.Resources.PRINT;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(339, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(73, 40);
            this.btnPrint.TabIndex = 58;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "列印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnPrint_KeyDown);
            // 
            // btnAmend
            // 
            this.btnAmend.Enabled = false;
            this.btnAmend.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAmend.Image = global::paperboard.Properties.Resources.EDIT;
            this.btnAmend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAmend.Location = new System.Drawing.Point(90, 3);
            this.btnAmend.Name = "btnAmend";
            this.btnAmend.Size = new System.Drawing.Size(73, 40);
            this.btnAmend.TabIndex = 55;
            this.btnAmend.TabStop = false;
            this.btnAmend.Text = "修改";
            this.btnAmend.UseVisualStyleBackColor = true;
            this.btnAmend.Click += new System.EventHandler(this.btnAmend_Click);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 9F);
            this.btnExit.Image = global::paperboard.Properties.Resources.QUIT;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(590, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(73, 40);
            this.btnExit.TabIndex = 59;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "离开";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("宋体", 9F);
            this.btnQuery.Image = global::paperboard.Properties.Resources.FIND;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(256, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(73, 40);
            this.btnQuery.TabIndex = 57;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(507, 3);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(73, 40);
            this.btnExcel.TabIndex = 54;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "[T]转出";
            this.btnExcel.UseVisualStyleBackColor = true;
            // 
            // btnDelete_dGv
            // 
            this.btnDelete_dGv.Enabled = false;
            this.btnDelete_dGv.Font = new System.Drawing.Font("宋体", 12F);
            this.btnDelete_dGv.Image = global::paperboard.Properties.Resources.DELETE_1;
            this.btnDelete_dGv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete_dGv.Location = new System.Drawing.Point(150, 114);
            this.btnDelete_dGv.Name = "btnDelete_dGv";
            this.btnDelete_dGv.Size = new System.Drawing.Size(149, 29);
            this.btnDelete_dGv.TabIndex = 50;
            this.btnDelete_dGv.TabStop = false;
            this.btnDelete_dGv.Text = "删除单笔资料";
            this.btnDelete_dGv.UseVisualStyleBackColor = true;
            this.btnDelete_dGv.Click += new System.EventHandler(this.btnDelete_dGv_Click);
            // 
            // btnAdd_dGv
            // 
            this.btnAdd_dGv.Enabled = false;
            this.btnAdd_dGv.Font = new System.Drawing.Font("宋体", 12F);
            this.btnAdd_dGv.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_dGv.Image")));
            this.btnAdd_dGv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd_dGv.Location = new System.Drawing.Point(4, 114);
            this.btnAdd_dGv.Name = "btnAdd_dGv";
            this.btnAdd_dGv.Size = new System.Drawing.Size(140, 29);
            this.btnAdd_dGv.TabIndex = 49;
            this.btnAdd_dGv.TabStop = false;
            this.btnAdd_dGv.Text = "新增单笔资料";
            this.btnAdd_dGv.UseVisualStyleBackColor = true;
            this.btnAdd_dGv.Click += new System.EventHandler(this.btnAdd_dGv_Click);
            // 
            // dGvOne
            // 
            this.dGvOne.AllowUserToAddRows = false;
            this.dGvOne.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGvOne.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dGvOne.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dGvOne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGvOne.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Stock_No3,
            this.txtOrderhm1,
            this.txtCpbh1,
            this.txtBoxPm1,
            this.txtZj1,
            this.txtScpf1,
            this.cmbLb,
            this.bcWxl_A,
            this.bcWxl_C1,
            this.blWxl_BFunShu,
            this.blWxl_DFunShu,
            this.kb,
            this.cb,
            this.blWxl_B1,
            this.blWxl_D1,
            this.bcWxl_B1,
            this.BigPaper_Inventory1,
            this.MinPaper_Inventory2,
            this.kys_A1,
            this.kys_B1,
            this.kys_C1,
            this.cmbYszlName1,
            this.ChaiPrice1,
            this.DanPrice1,
            this.Paper_Date1,
            this.M1,
            this.MM1,
            this.kys_D1,
            this.kys_E1,
            this.kys_F1,
            this.KhmcName1,
            this.Amount,
            this.cmbShdd,
            this.txtZbyq,
            this.Order_No,
            this.LingLao_No1,
            this.LingLiao_Date1,
            this.ckb1,
            this.ckName1,
            this.Machine1});
            this.dGvOne.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dGvOne.Location = new System.Drawing.Point(0, 146);
            this.dGvOne.Name = "dGvOne";
            this.dGvOne.RowHeadersWidth = 20;
            this.dGvOne.RowTemplate.Height = 23;
            this.dGvOne.Size = new System.Drawing.Size(846, 366);
            this.dGvOne.TabIndex = 48;
            this.dGvOne.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGvOne_CellDoubleClick);
            this.dGvOne.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGvOne_CellEndEdit);
            this.dGvOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dGvOne_KeyDown);
            this.dGvOne.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGvOne_CellEnter);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Machine);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ckb);
            this.panel1.Controls.Add(this.ckName);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.LingLiao_Date);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.LingLao_No);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Location = new System.Drawing.Point(8, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(829, 63);
            this.panel1.TabIndex = 0;
            // 
            // Machine
            // 
            this.Machine.BackColor = System.Drawing.SystemColors.Window;
            this.Machine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.Machine.Enabled = false;
            this.Machine.FormattingEnabled = true;
            this.Machine.Location = new System.Drawing.Point(447, 14);
            this.Machine.Name = "Machine";
            this.Machine.Size = new System.Drawing.Size(68, 22);
            this.Machine.TabIndex = 25;
            this.Machine.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(386, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "领用机台:";
            // 
            // ckb
            // 
            this.ckb.BackColor = System.Drawing.SystemColors.Window;
            this.ckb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ckb.Enabled = false;
            this.ckb.FormattingEnabled = true;
            this.ckb.Location = new System.Drawing.Point(209, 14);
            this.ckb.Name = "ckb";
            this.ckb.Size = new System.Drawing.Size(68, 22);
            this.ckb.TabIndex = 23;
            this.ckb.TabStop = false;
            this.ckb.SelectedValueChanged += new System.EventHandler(this.ckb_SelectedValueChanged);
            // 
            // ckName
            // 
            this.ckName.Location = new System.Drawing.Point(277, 15);
            this.ckName.Name = "ckName";
            this.ckName.ReadOnly = true;
            this.ckName.Size = new System.Drawing.Size(102, 21);
            this.ckName.TabIndex = 19;
            this.ckName.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(170, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "仓库:";
            // 
            // LingLiao_Date
            // 
            this.LingLiao_Date.Enabled = false;
            this.LingLiao_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.LingLiao_Date.Location = new System.Drawing.Point(582, 15);
            this.LingLiao_Date.Name = "LingLiao_Date";
            this.LingLiao_Date.Size = new System.Drawing.Size(89, 21);
            this.LingLiao_Date.TabIndex = 14;
            this.LingLiao_Date.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(522, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "领料日期:";
            // 
            // LingLao_No
            // 
            this.LingLao_No.Location = new System.Drawing.Point(72, 15);
            this.LingLao_No.Name = "LingLao_No";
            this.LingLao_No.ReadOnly = true;
            this.LingLao_No.Size = new System.Drawing.Size(92, 21);
            this.LingLao_No.TabIndex = 12;
            this.LingLao_No.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "领料单号:";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnReturn);
            this.tabPage1.Controls.Add(this.btnEnter);
            this.tabPage1.Controls.Add(this.dGvTwo);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(853, 522);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "纸板库存查询";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnReturn
            // 
            this.btnReturn.Image = global::paperboard.Properties.Resources.SUNDO;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReturn.Location = new System.Drawing.Point(709, 478);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(115, 38);
            this.btnReturn.TabIndex = 56;
            this.btnReturn.Text = "返回领用画面";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Image = global::paperboard.Properties.Resources.EDIT;
            this.btnEnter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnter.Location = new System.Drawing.Point(581, 478);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(122, 38);
            this.btnEnter.TabIndex = 55;
            this.btnEnter.Text = "转入领用作业";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // dGvTwo
            // 
            this.dGvTwo.AllowUserToAddRows = false;
            this.dGvTwo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGvTwo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dGvTwo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dGvTwo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGvTwo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check,
            this.Stock_No,
            this.txtOrderhm,
            this.txtCpbh2,
            this.txtBoxPm2,
            this.txtZj,
            this.txtSdpf1,
            this.blWxl_B,
            this.blWxl_D,
            this.bcWxl_B,
            this.kys_A,
            this.kys_B,
            this.kys_C,
            this.M,
            this.MM,
            this.kys_D,
            this.kys_E,
            this.kys_F,
            this.备料量,
            this.BigPaper_Inventory,
            this.MinPaper_Inventory});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGvTwo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dGvTwo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dGvTwo.Location = new System.Drawing.Point(12, 147);
            this.dGvTwo.Name = "dGvTwo";
            this.dGvTwo.RowHeadersWidth = 20;
            this.dGvTwo.RowTemplate.Height = 23;
            this.dGvTwo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGvTwo.Size = new System.Drawing.Size(843, 320);
            this.dGvTwo.TabIndex = 50;
            this.dGvTwo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGvTwo_CellClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.btnFind);
            this.panel2.Controls.Add(this.Enddate);
            this.panel2.Controls.Add(this.Sup_Name2);
            this.panel2.Controls.Add(this.Stock_No2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.Sup_No2);
            this.panel2.Controls.Add(this.Stardate);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Stock_No1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(14, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(816, 117);
            this.panel2.TabIndex = 49;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(580, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "~";
            // 
            // btnFind
            // 
            this.btnFind.Image = global::paperboard.Properties.Resources.FIND;
            this.btnFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFind.Location = new System.Drawing.Point(717, 71);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(92, 38);
            this.btnFind.TabIndex = 24;
            this.btnFind.Text = "查询[Q]";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // Enddate
            // 
            this.Enddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Enddate.Location = new System.Drawing.Point(171, 46);
            this.Enddate.Name = "Enddate";
            this.Enddate.Size = new System.Drawing.Size(99, 21);
            this.Enddate.TabIndex = 23;
            // 
            // Sup_Name2
            // 
            this.Sup_Name2.Location = new System.Drawing.Point(169, 11);
            this.Sup_Name2.Name = "Sup_Name2";
            this.Sup_Name2.ReadOnly = true;
            this.Sup_Name2.Size = new System.Drawing.Size(96, 21);
            this.Sup_Name2.TabIndex = 22;
            // 
            // Stock_No2
            // 
            this.Stock_No2.Location = new System.Drawing.Point(594, 10);
            this.Stock_No2.Name = "Stock_No2";
            this.Stock_No2.Size = new System.Drawing.Size(109, 21);
            this.Stock_No2.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "厂商代号:";
            // 
            // Sup_No2
            // 
            this.Sup_No2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.Sup_No2.FormattingEnabled = true;
            this.Sup_No2.Location = new System.Drawing.Point(77, 9);
            this.Sup_No2.Name = "Sup_No2";
            this.Sup_No2.Size = new System.Drawing.Size(88, 22);
            this.Sup_No2.TabIndex = 15;
            // 
            // Stardate
            // 
            this.Stardate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Stardate.Location = new System.Drawing.Point(77, 46);
            this.Stardate.Name = "Stardate";
            this.Stardate.Size = new System.Drawing.Size(89, 21);
            this.Stardate.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "进货日期:";
            // 
            // Stock_No1
            // 
            this.Stock_No1.Location = new System.Drawing.Point(490, 10);
            this.Stock_No1.Name = "Stock_No1";
            this.Stock_No1.Size = new System.Drawing.Size(89, 21);
            this.Stock_No1.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(434, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "进货单号:";
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.Frozen = true;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            this.Id.Width = 23;
            // 
            // Stock_No3
            // 
            this.Stock_No3.DataPropertyName = "Stock_No";
            this.Stock_No3.HeaderText = "入库单号";
            this.Stock_No3.Name = "Stock_No3";
            this.Stock_No3.Visible = false;
            this.Stock_No3.Width = 59;
            // 
            // txtOrderhm1
            // 
            this.txtOrderhm1.DataPropertyName = "txtOrderhm";
            this.txtOrderhm1.FillWeight = 112.6597F;
            this.txtOrderhm1.HeaderText = "工单号码";
            this.txtOrderhm1.MaxInputLength = 20;
            this.txtOrderhm1.Name = "txtOrderhm1";
            this.txtOrderhm1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txtOrderhm1.Width = 78;
            // 
            // txtCpbh1
            // 
            this.txtCpbh1.DataPropertyName = "txtCpbh";
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.txtCpbh1.DefaultCellStyle = dataGridViewCellStyle2;
            this.txtCpbh1.HeaderText = "产品编号";
            this.txtCpbh1.Name = "txtCpbh1";
            this.txtCpbh1.ReadOnly = true;
            this.txtCpbh1.Width = 78;
            // 
            // txtBoxPm1
            // 
            this.txtBoxPm1.DataPropertyName = "txtBoxPm";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.txtBoxPm1.DefaultCellStyle = dataGridViewCellStyle3;
            this.txtBoxPm1.FillWeight = 99.7318F;
            this.txtBoxPm1.HeaderText = "品名";
            this.txtBoxPm1.Name = "txtBoxPm1";
            this.txtBoxPm1.ReadOnly = true;
            this.txtBoxPm1.Width = 54;
            // 
            // txtZj1
            // 
            this.txtZj1.DataPropertyName = "txtZj";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.txtZj1.DefaultCellStyle = dataGridViewCellStyle4;
            this.txtZj1.HeaderText = "纸质";
            this.txtZj1.Name = "txtZj1";
            this.txtZj1.ReadOnly = true;
            this.txtZj1.Width = 54;
            // 
            // txtScpf1
            // 
            this.txtScpf1.DataPropertyName = "txtScpf";
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.txtScpf1.DefaultCellStyle = dataGridViewCellStyle5;
            this.txtScpf1.HeaderText = "材质(配方)";
            this.txtScpf1.Name = "txtScpf1";
            this.txtScpf1.ReadOnly = true;
            this.txtScpf1.Width = 90;
            // 
            // cmbLb
            // 
            this.cmbLb.DataPropertyName = "cmbLb";
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this.cmbLb.DefaultCellStyle = dataGridViewCellStyle6;
            this.cmbLb.HeaderText = "楞";
            this.cmbLb.Name = "cmbLb";
            this.cmbLb.ReadOnly = true;
            this.cmbLb.Width = 42;
            // 
            // bcWxl_A
            // 
            this.bcWxl_A.DataPropertyName = "bcWxl_A";
            this.bcWxl_A.HeaderText = "剖切宽";
            this.bcWxl_A.Name = "bcWxl_A";
            this.bcWxl_A.Visible = false;
            this.bcWxl_A.Width = 66;
            // 
            // bcWxl_C1
            // 
            this.bcWxl_C1.DataPropertyName = "bcWxl_C";
            this.bcWxl_C1.HeaderText = "剖切长";
            this.bcWxl_C1.Name = "bcWxl_C1";
            this.bcWxl_C1.Visible = false;
            this.bcWxl_C1.Width = 66;
            // 
            // blWxl_BFunShu
            // 
            this.blWxl_BFunShu.DataPropertyName = "blWxl_BFunShu";
            this.blWxl_BFunShu.HeaderText = "备料宽分数";
            this.blWxl_BFunShu.Name = "blWxl_BFunShu";
            this.blWxl_BFunShu.Visible = false;
            this.blWxl_BFunShu.Width = 90;
            // 
            // blWxl_DFunShu
            // 
            this.blWxl_DFunShu.DataPropertyName = "blWxl_DFunShu";
            this.blWxl_DFunShu.HeaderText = "备料长分数";
            this.blWxl_DFunShu.Name = "blWxl_DFunShu";
            this.blWxl_DFunShu.Visible = false;
            this.blWxl_DFunShu.Width = 90;
            // 
            // kb
            // 
            this.kb.DataPropertyName = "kb";
            this.kb.HeaderText = "宽剖";
            this.kb.Name = "kb";
            this.kb.Visible = false;
            this.kb.Width = 54;
            // 
            // cb
            // 
            this.cb.DataPropertyName = "cb";
            this.cb.HeaderText = "长剖";
            this.cb.Name = "cb";
            this.cb.Visible = false;
            this.cb.Width = 54;
            // 
            // blWxl_B1
            // 
            this.blWxl_B1.DataPropertyName = "blWxl_B";
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            this.blWxl_B1.DefaultCellStyle = dataGridViewCellStyle7;
            this.blWxl_B1.HeaderText = "备宽";
            this.blWxl_B1.Name = "blWxl_B1";
            this.blWxl_B1.ReadOnly = true;
            this.blWxl_B1.Visible = false;
            this.blWxl_B1.Width = 54;
            // 
            // blWxl_D1
            // 
            this.blWxl_D1.DataPropertyName = "blWxl_D";
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            this.blWxl_D1.DefaultCellStyle = dataGridViewCellStyle8;
            this.blWxl_D1.HeaderText = "备长";
            this.blWxl_D1.Name = "blWxl_D1";
            this.blWxl_D1.ReadOnly = true;
            this.blWxl_D1.Visible = false;
            this.blWxl_D1.Width = 54;
            // 
            // bcWxl_B1
            // 
            this.bcWxl_B1.DataPropertyName = "bcWxl_B";
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.bcWxl_B1.DefaultCellStyle = dataGridViewCellStyle9;
            this.bcWxl_B1.HeaderText = "切宽";
            this.bcWxl_B1.Name = "bcWxl_B1";
            this.bcWxl_B1.ReadOnly = true;
            this.bcWxl_B1.Width = 54;
            // 
            // BigPaper_Inventory1
            // 
            this.BigPaper_Inventory1.DataPropertyName = "BigPaper_Inventory";
            this.BigPaper_Inventory1.HeaderText = "大纸数量";
            this.BigPaper_Inventory1.Name = "BigPaper_Inventory1";
            this.BigPaper_Inventory1.Width = 78;
            // 
            // MinPaper_Inventory2
            // 
            this.MinPaper_Inventory2.DataPropertyName = "MinPaper_Inventory";
            this.MinPaper_Inventory2.HeaderText = "小纸数量";
            this.MinPaper_Inventory2.Name = "MinPaper_Inventory2";
            this.MinPaper_Inventory2.Width = 78;
            // 
            // kys_A1
            // 
            this.kys_A1.DataPropertyName = "kys_A";
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            this.kys_A1.DefaultCellStyle = dataGridViewCellStyle10;
            this.kys_A1.HeaderText = "压线一";
            this.kys_A1.Name = "kys_A1";
            this.kys_A1.ReadOnly = true;
            this.kys_A1.Width = 66;
            // 
            // kys_B1
            // 
            this.kys_B1.DataPropertyName = "kys_B";
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            this.kys_B1.DefaultCellStyle = dataGridViewCellStyle11;
            this.kys_B1.HeaderText = "压线二";
            this.kys_B1.Name = "kys_B1";
            this.kys_B1.ReadOnly = true;
            this.kys_B1.Width = 66;
            // 
            // kys_C1
            // 
            this.kys_C1.DataPropertyName = "kys_C";
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            this.kys_C1.DefaultCellStyle = dataGridViewCellStyle12;
            this.kys_C1.HeaderText = "压线三";
            this.kys_C1.Name = "kys_C1";
            this.kys_C1.ReadOnly = true;
            this.kys_C1.Width = 66;
            // 
            // cmbYszlName1
            // 
            this.cmbYszlName1.DataPropertyName = "cmbYszlName";
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            this.cmbYszlName1.DefaultCellStyle = dataGridViewCellStyle13;
            this.cmbYszlName1.HeaderText = "压线种类";
            this.cmbYszlName1.Name = "cmbYszlName1";
            this.cmbYszlName1.ReadOnly = true;
            this.cmbYszlName1.Width = 78;
            // 
            // ChaiPrice1
            // 
            this.ChaiPrice1.DataPropertyName = "ChaiPrice";
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            this.ChaiPrice1.DefaultCellStyle = dataGridViewCellStyle14;
            this.ChaiPrice1.HeaderText = "材价";
            this.ChaiPrice1.Name = "ChaiPrice1";
            this.ChaiPrice1.ReadOnly = true;
            this.ChaiPrice1.Width = 54;
            // 
            // DanPrice1
            // 
            this.DanPrice1.DataPropertyName = "DanPrice";
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0.00";
            this.DanPrice1.DefaultCellStyle = dataGridViewCellStyle15;
            this.DanPrice1.HeaderText = "单价";
            this.DanPrice1.Name = "DanPrice1";
            this.DanPrice1.ReadOnly = true;
            this.DanPrice1.Width = 54;
            // 
            // Paper_Date1
            // 
            this.Paper_Date1.DataPropertyName = "Paper_Date";
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Format = "g";
            dataGridViewCellStyle16.NullValue = null;
            this.Paper_Date1.DefaultCellStyle = dataGridViewCellStyle16;
            this.Paper_Date1.HeaderText = "送货日期";
            this.Paper_Date1.Name = "Paper_Date1";
            this.Paper_Date1.ReadOnly = true;
            this.Paper_Date1.Width = 78;
            // 
            // M1
            // 
            this.M1.DataPropertyName = "M";
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            this.M1.DefaultCellStyle = dataGridViewCellStyle17;
            this.M1.HeaderText = "米数";
            this.M1.Name = "M1";
            this.M1.ReadOnly = true;
            this.M1.Width = 54;
            // 
            // MM1
            // 
            this.MM1.DataPropertyName = "MM";
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            this.MM1.DefaultCellStyle = dataGridViewCellStyle18;
            this.MM1.HeaderText = "平方米";
            this.MM1.Name = "MM1";
            this.MM1.ReadOnly = true;
            this.MM1.Width = 66;
            // 
            // kys_D1
            // 
            this.kys_D1.DataPropertyName = "kys_D";
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            this.kys_D1.DefaultCellStyle = dataGridViewCellStyle19;
            this.kys_D1.HeaderText = "压线四";
            this.kys_D1.Name = "kys_D1";
            this.kys_D1.ReadOnly = true;
            this.kys_D1.Width = 66;
            // 
            // kys_E1
            // 
            this.kys_E1.DataPropertyName = "kys_E";
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            this.kys_E1.DefaultCellStyle = dataGridViewCellStyle20;
            this.kys_E1.HeaderText = "压线五";
            this.kys_E1.Name = "kys_E1";
            this.kys_E1.ReadOnly = true;
            this.kys_E1.Width = 66;
            // 
            // kys_F1
            // 
            this.kys_F1.DataPropertyName = "kys_F";
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            this.kys_F1.DefaultCellStyle = dataGridViewCellStyle21;
            this.kys_F1.HeaderText = "压线六";
            this.kys_F1.Name = "kys_F1";
            this.kys_F1.ReadOnly = true;
            this.kys_F1.Width = 66;
            // 
            // KhmcName1
            // 
            this.KhmcName1.DataPropertyName = "KhmcName";
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            this.KhmcName1.DefaultCellStyle = dataGridViewCellStyle22;
            this.KhmcName1.HeaderText = "客户名称";
            this.KhmcName1.Name = "KhmcName1";
            this.KhmcName1.ReadOnly = true;
            this.KhmcName1.Width = 78;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Red;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle23;
            this.Amount.HeaderText = "金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 54;
            // 
            // cmbShdd
            // 
            this.cmbShdd.DataPropertyName = "cmbShdd";
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            this.cmbShdd.DefaultCellStyle = dataGridViewCellStyle24;
            this.cmbShdd.HeaderText = "指送地点";
            this.cmbShdd.Name = "cmbShdd";
            this.cmbShdd.Width = 78;
            // 
            // txtZbyq
            // 
            this.txtZbyq.DataPropertyName = "txtZbyq";
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            this.txtZbyq.DefaultCellStyle = dataGridViewCellStyle25;
            this.txtZbyq.HeaderText = "备注";
            this.txtZbyq.Name = "txtZbyq";
            this.txtZbyq.ReadOnly = true;
            this.txtZbyq.Width = 54;
            // 
            // Order_No
            // 
            this.Order_No.DataPropertyName = "Order_No";
            this.Order_No.HeaderText = "采购单号";
            this.Order_No.Name = "Order_No";
            this.Order_No.Visible = false;
            this.Order_No.Width = 78;
            // 
            // LingLao_No1
            // 
            this.LingLao_No1.DataPropertyName = "LingLao_No";
            this.LingLao_No1.HeaderText = "LingLao_No";
            this.LingLao_No1.Name = "LingLao_No1";
            this.LingLao_No1.Visible = false;
            this.LingLao_No1.Width = 90;
            // 
            // LingLiao_Date1
            // 
            this.LingLiao_Date1.DataPropertyName = "LingLiao_Date";
            this.LingLiao_Date1.HeaderText = "LingLiao_Date";
            this.LingLiao_Date1.Name = "LingLiao_Date1";
            this.LingLiao_Date1.Visible = false;
            this.LingLiao_Date1.Width = 108;
            // 
            // ckb1
            // 
            this.ckb1.DataPropertyName = "ckb";
            this.ckb1.HeaderText = "ckb";
            this.ckb1.Name = "ckb1";
            this.ckb1.Visible = false;
            this.ckb1.Width = 48;
            // 
            // ckName1
            // 
            this.ckName1.DataPropertyName = "ckName";
            this.ckName1.HeaderText = "ckName";
            this.ckName1.Name = "ckName1";
            this.ckName1.Visible = false;
            this.ckName1.Width = 66;
            // 
            // Machine1
            // 
            this.Machine1.DataPropertyName = "Machine";
            this.Machine1.HeaderText = "Machine";
            this.Machine1.Name = "Machine1";
            this.Machine1.Visible = false;
            this.Machine1.Width = 72;
            // 
            // Check
            // 
            this.Check.FillWeight = 35F;
            this.Check.HeaderText = "选";
            this.Check.Name = "Check";
            this.Check.Width = 23;
            // 
            // Stock_No
            // 
            this.Stock_No.DataPropertyName = "Stock_No";
            this.Stock_No.HeaderText = "入库单号";
            this.Stock_No.Name = "Stock_No";
            this.Stock_No.Width = 78;
            // 
            // txtOrderhm
            // 
            this.txtOrderhm.DataPropertyName = "txtOrderhm";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.LightGray;
            this.txtOrderhm.DefaultCellStyle = dataGridViewCellStyle26;
            this.txtOrderhm.FillWeight = 112.6597F;
            this.txtOrderhm.HeaderText = "工单号码";
            this.txtOrderhm.MaxInputLength = 20;
            this.txtOrderhm.Name = "txtOrderhm";
            this.txtOrderhm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txtOrderhm.Width = 78;
            // 
            // txtCpbh2
            // 
            this.txtCpbh2.DataPropertyName = "txtCpbh";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.LightGray;
            this.txtCpbh2.DefaultCellStyle = dataGridViewCellStyle27;
            this.txtCpbh2.FillWeight = 112.6597F;
            this.txtCpbh2.HeaderText = "料号";
            this.txtCpbh2.MaxInputLength = 20;
            this.txtCpbh2.Name = "txtCpbh2";
            this.txtCpbh2.ReadOnly = true;
            this.txtCpbh2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.txtCpbh2.Width = 54;
            // 
            // txtBoxPm2
            // 
            this.txtBoxPm2.DataPropertyName = "txtBoxPm";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.LightGray;
            this.txtBoxPm2.DefaultCellStyle = dataGridViewCellStyle28;
            this.txtBoxPm2.FillWeight = 99.7318F;
            this.txtBoxPm2.HeaderText = "品名";
            this.txtBoxPm2.Name = "txtBoxPm2";
            this.txtBoxPm2.ReadOnly = true;
            this.txtBoxPm2.Width = 54;
            // 
            // txtZj
            // 
            this.txtZj.DataPropertyName = "txtZj";
            this.txtZj.HeaderText = "纸质";
            this.txtZj.Name = "txtZj";
            this.txtZj.Width = 54;
            // 
            // txtSdpf1
            // 
            this.txtSdpf1.DataPropertyName = "txtScpf";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.LightGray;
            this.txtSdpf1.DefaultCellStyle = dataGridViewCellStyle29;
            this.txtSdpf1.FillWeight = 85.49809F;
            this.txtSdpf1.HeaderText = "材质";
            this.txtSdpf1.Name = "txtSdpf1";
            this.txtSdpf1.ReadOnly = true;
            this.txtSdpf1.Width = 54;
            // 
            // blWxl_B
            // 
            this.blWxl_B.DataPropertyName = "blWxl_B";
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.LightGray;
            this.blWxl_B.DefaultCellStyle = dataGridViewCellStyle30;
            this.blWxl_B.FillWeight = 100.7235F;
            this.blWxl_B.HeaderText = "备宽";
            this.blWxl_B.Name = "blWxl_B";
            this.blWxl_B.ReadOnly = true;
            this.blWxl_B.Width = 54;
            // 
            // blWxl_D
            // 
            this.blWxl_D.DataPropertyName = "blWxl_D";
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.LightGray;
            this.blWxl_D.DefaultCellStyle = dataGridViewCellStyle31;
            this.blWxl_D.FillWeight = 96.36493F;
            this.blWxl_D.HeaderText = "备长";
            this.blWxl_D.Name = "blWxl_D";
            this.blWxl_D.ReadOnly = true;
            this.blWxl_D.Width = 54;
            // 
            // bcWxl_B
            // 
            this.bcWxl_B.DataPropertyName = "bcWxl_B";
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.LightGray;
            this.bcWxl_B.DefaultCellStyle = dataGridViewCellStyle32;
            this.bcWxl_B.FillWeight = 92.72314F;
            this.bcWxl_B.HeaderText = "切宽";
            this.bcWxl_B.Name = "bcWxl_B";
            this.bcWxl_B.ReadOnly = true;
            this.bcWxl_B.Width = 54;
            // 
            // kys_A
            // 
            this.kys_A.DataPropertyName = "kys_A";
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.LightGray;
            this.kys_A.DefaultCellStyle = dataGridViewCellStyle33;
            this.kys_A.FillWeight = 102.8445F;
            this.kys_A.HeaderText = "压线一";
            this.kys_A.Name = "kys_A";
            this.kys_A.ReadOnly = true;
            this.kys_A.Width = 66;
            // 
            // kys_B
            // 
            this.kys_B.DataPropertyName = "kys_B";
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.LightGray;
            this.kys_B.DefaultCellStyle = dataGridViewCellStyle34;
            this.kys_B.HeaderText = "压线二";
            this.kys_B.Name = "kys_B";
            this.kys_B.ReadOnly = true;
            this.kys_B.Width = 66;
            // 
            // kys_C
            // 
            this.kys_C.DataPropertyName = "kys_C";
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle35.ForeColor = System.Drawing.Color.Red;
            this.kys_C.DefaultCellStyle = dataGridViewCellStyle35;
            this.kys_C.HeaderText = "压线三";
            this.kys_C.Name = "kys_C";
            this.kys_C.ReadOnly = true;
            this.kys_C.Width = 66;
            // 
            // M
            // 
            this.M.DataPropertyName = "M";
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle36.ForeColor = System.Drawing.Color.Red;
            this.M.DefaultCellStyle = dataGridViewCellStyle36;
            this.M.HeaderText = "米数";
            this.M.Name = "M";
            this.M.ReadOnly = true;
            this.M.Width = 54;
            // 
            // MM
            // 
            this.MM.DataPropertyName = "MM";
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle37.NullValue = null;
            this.MM.DefaultCellStyle = dataGridViewCellStyle37;
            this.MM.FillWeight = 96.73934F;
            this.MM.HeaderText = "米平方";
            this.MM.Name = "MM";
            this.MM.Width = 66;
            // 
            // kys_D
            // 
            this.kys_D.DataPropertyName = "kys_D";
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.LightGray;
            this.kys_D.DefaultCellStyle = dataGridViewCellStyle38;
            this.kys_D.HeaderText = "压线四";
            this.kys_D.Name = "kys_D";
            this.kys_D.Width = 66;
            // 
            // kys_E
            // 
            this.kys_E.DataPropertyName = "kys_E";
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.LightGray;
            this.kys_E.DefaultCellStyle = dataGridViewCellStyle39;
            this.kys_E.HeaderText = "压线五";
            this.kys_E.Name = "kys_E";
            this.kys_E.Width = 66;
            // 
            // kys_F
            // 
            this.kys_F.DataPropertyName = "kys_F";
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.LightGray;
            this.kys_F.DefaultCellStyle = dataGridViewCellStyle40;
            this.kys_F.FillWeight = 80.96892F;
            this.kys_F.HeaderText = "压线六";
            this.kys_F.Name = "kys_F";
            this.kys_F.Width = 66;
            // 
            // 备料量
            // 
            this.备料量.DataPropertyName = "blWxl_Sum";
            dataGridViewCellStyle41.BackColor = System.Drawing.Color.LightGray;
            this.备料量.DefaultCellStyle = dataGridViewCellStyle41;
            this.备料量.HeaderText = "备料量";
            this.备料量.Name = "备料量";
            this.备料量.Width = 66;
            // 
            // BigPaper_Inventory
            // 
            this.BigPaper_Inventory.DataPropertyName = "BigPaper_Inventory";
            this.BigPaper_Inventory.HeaderText = "大纸数量";
            this.BigPaper_Inventory.Name = "BigPaper_Inventory";
            this.BigPaper_Inventory.Width = 78;
            // 
            // MinPaper_Inventory
            // 
            this.MinPaper_Inventory.DataPropertyName = "MinPaper_Inventory";
            this.MinPaper_Inventory.HeaderText = "小纸数量";
            this.MinPaper_Inventory.Name = "MinPaper_Inventory";
            this.MinPaper_Inventory.Width = 78;
            // 
            // LingLiao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 551);
            this.Controls.Add(this.tabControl_Paper);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LingLiao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "领料作业";
            this.Load += new System.EventHandler(this.LingLiao_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LingLiao_FormClosed);
            this.tabControl_Paper.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGvOne)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGvTwo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl_Paper;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnAmend;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnDelete_dGv;
        private System.Windows.Forms.Button btnAdd_dGv;
        public System.Windows.Forms.DataGridView dGvOne;
        private System.Windows.Forms.Panel panel1;
        private SongHuo.ComboBoxA ckb;
        private System.Windows.Forms.TextBox ckName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker LingLiao_Date;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox LingLao_No;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnEnter;
        public System.Windows.Forms.DataGridView dGvTwo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DateTimePicker Enddate;
        private System.Windows.Forms.TextBox Sup_Name2;
        private System.Windows.Forms.TextBox Stock_No2;
        private System.Windows.Forms.Label label3;
        private SongHuo.ComboBoxA Sup_No2;
        private System.Windows.Forms.DateTimePicker Stardate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Stock_No1;
        private System.Windows.Forms.Label label5;
        private SongHuo.ComboBoxA Machine;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock_No3;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtOrderhm1;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtCpbh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtBoxPm1;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtZj1;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtScpf1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbLb;
        private System.Windows.Forms.DataGridViewTextBoxColumn bcWxl_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn bcWxl_C1;
        private System.Windows.Forms.DataGridViewTextBoxColumn blWxl_BFunShu;
        private System.Windows.Forms.DataGridViewTextBoxColumn blWxl_DFunShu;
        private System.Windows.Forms.DataGridViewTextBoxColumn kb;
        private System.Windows.Forms.DataGridViewTextBoxColumn cb;
        private System.Windows.Forms.DataGridViewTextBoxColumn blWxl_B1;
        private System.Windows.Forms.DataGridViewTextBoxColumn blWxl_D1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bcWxl_B1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BigPaper_Inventory1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinPaper_Inventory2;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_A1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_B1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_C1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbYszlName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChaiPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DanPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Paper_Date1;
        private System.Windows.Forms.DataGridViewTextBoxColumn M1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_D1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_E1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_F1;
        private System.Windows.Forms.DataGridViewTextBoxColumn KhmcName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbShdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtZbyq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Order_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn LingLao_No1;
        private System.Windows.Forms.DataGridViewTextBoxColumn LingLiao_Date1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckb1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ckName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Machine1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtOrderhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtCpbh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtBoxPm2;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtZj;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtSdpf1;
        private System.Windows.Forms.DataGridViewTextBoxColumn blWxl_B;
        private System.Windows.Forms.DataGridViewTextBoxColumn blWxl_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn bcWxl_B;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_B;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_C;
        private System.Windows.Forms.DataGridViewTextBoxColumn M;
        private System.Windows.Forms.DataGridViewTextBoxColumn MM;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_E;
        private System.Windows.Forms.DataGridViewTextBoxColumn kys_F;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备料量;
        private System.Windows.Forms.DataGridViewTextBoxColumn BigPaper_Inventory;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinPaper_Inventory;

        bool enterkey = false;
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            enterkey = false;
            if (keyData == System.Windows.Forms.Keys.Return)
            {

                if (dGvOne.IsCurrentCellInEditMode)
                {
                    enterkey = true;
                    if (dGvOne.CurrentCell.RowIndex == dGvOne.Rows.Count - 1)
                    {
                        System.Windows.Forms.SendKeys.Send("{Up}");
                        System.Windows.Forms.SendKeys.Send("{Tab}");

                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{Up}");
                        System.Windows.Forms.SendKeys.Send("{Tab}");

                    }

                }

            }
            return base.ProcessCmdKey(ref msg, keyData);

        }

        //SQL字符串转义
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        //仓库
        private void ckb_Query()
        {
            string str_sql = "select ckb,ckname  from ckzbsd   order by ckb asc";
            G_OperationForm.BindComboBox(str_sql, ckb, "ckb", "ckName");
            ckb.Text = "02";
            ckName.Text = null;
        }
        //机台
        private void Machine_Query()
        {
            string str_sql = "select txtMachineCode,txtMachineName  from Machine   order by txtMachineCode asc";
            G_OperationForm.BindComboBox(str_sql, Machine, "txtMachineCode", "txtMachineName");
            Machine.Text = null;
        }

        private void DataView(string str_Order_NO)
        {
            string str_sql = "select  Id,LingLao_No, ckb, ckName, Machine, LingLiao_Date,Order_No,Stock_No,txtOrderhm, txtCpbh,";
            str_sql += " txtBoxPm, txtZj, txtScpf,cmbLb, bcWxl_A,bcWxl_C,blWxl_BFunShu,blWxl_DFunShu,kb,cb,blWxl_B, blWxl_D, bcWxl_B,";
            str_sql += "BigPaper_Inventory,MinPaper_Inventory, kys_A, kys_B, kys_C, cmbYszlName, ChaiPrice, DanPrice, Paper_Date, M, MM, kys_D, kys_E, kys_F,";
            str_sql += "KhmcName, Amount,txtZbyq,cmbShdd FROM LingLiao where LingLao_No='" + SqlText(str_Order_NO) + "'";
            dt_Paper = G_SqlExecute.GetDs(str_sql).Tables[0];
            dGvOne.DataSource = dt_Paper;
            if (dt_Paper.Rows.Count > 0)
            {
                LingLao_No.Text = dt_Paper.Rows[0]["LingLao_No"].ToString();
                ckb.Text = dt_Paper.Rows[0]["ckb"].ToString();
                ckName.Text = dt_Paper.Rows[0]["ckName"].ToString();
                Machine.Text = dt_Paper.Rows[0]["Machine"].ToString();
                LingLiao_Date.Value = Convert.ToDateTime(dt_Paper.Rows[0]["LingLiao_Date"]);

            }
            else
            {
                LingLao_No.Text = "";
                ckb.Text = "";
                ckName.Text = "";
                Machine.Text = "";
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LingLiao_FormClosed(object sender, FormClosedEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            btnControl();
            txtBoxClear();
        }

        #region 按键状态
        private void btnControl()
        {
            //key
            btnAdd.Enabled = !btnAdd.Enabled;
            btnAmend.Enabled = !btnAmend.Enabled;
            btnSave.Enabled = !btnSave.Enabled;
            btnQuery.Enabled = !btnQuery.Enabled;
            btnPrint.Enabled = !btnPrint.Enabled;
            btnCancle.Enabled = !btnCancle.Enabled;

            //DateTimePicker
            LingLiao_Date.Enabled = !LingLiao_Date.Enabled;
            //combox
            ckb.Enabled = !ckb.Enabled;
            ckName.Enabled = !ckName.Enabled;
            Machine.Enabled = !Machine.Enabled;

            //dgv
            btnAdd_dGv.Enabled = !btnAdd_dGv.Enabled;
            btnDelete_dGv.Enabled = !btnDelete_dGv.Enabled;


        }
        #endregion

        #region txtBoxClear
        private void txtBoxClear()
        {
            LingLao_No.Text = "";
            ckb.Text = "";
            ckName.Text = "";
            Machine.Text = "";
            dt_Paper.Clear();
        }
        #endregion

        private void LingLiao_Load(object sender, EventArgs e)
        {
            ckb_Query();
            Machine_Query();
            DataView(LingLao_No.Text.Trim());
            MyDataGrid_Status = true;
        }

        #region 新增单笔

        private void btnAdd_dGv_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ckb.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("请选取仓库,才可新增单笔");
            }
            else
            {
                dt_Paper.Rows.Add();
                dGvOne.Focus();
                dGvOne.CurrentCell = dGvOne.Rows[dGvOne.Rows.Count - 1].Cells["txtOrderhm1"];

            }
        }

        #endregion

        private void dGvOne_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dGvOne.Columns[dGvOne.CurrentCell.ColumnIndex].Name.ToString() == "txtOrderhm1")
            {
                tabControl_Paper.SelectedIndex = 1;
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (tabControl_Paper.SelectedIndex == 1)
            {
                tabControl_Paper.SelectedIndex = 0;
            }
        }
        
        private void btnFind_Click(object sender, EventArgs e)
        {
            string selectSql = " where Sup_No like '%" + SqlText(Sup_No2.Text.Trim()) + "%' and  BigPaper_Inventory>0";
            string selectSql1 = "  and  Stock_Date  between  '" + Stardate.Value.Date.ToString("yyyy-MM-dd") + "' and '" + Enddate.Value.Date.ToString("yyyy-MM-dd") + "'+' 23:59:59.000' order by txtOrderhm  Asc";

            string selectSql3 = " where BigPaper_Inventory>0 and Stock_No>='" + SqlText(Stock_No1.Text.Trim()) + "' and Stock_No<='" + SqlText(Stock_No2.Text.Trim()) + "' Order by Stock_No Asc";
            string selectSql4 = "";
            string selectSql5 = "select Stock_No,txtOrderhm,txtCpbh,txtBoxPm,txtZj,txtScpf,blWxl_B,blWxl_D,bcWxl_B,kys_A,kys_B,kys_C,kys_D,kys_E,kys_F,BigPaper_Inventory,MinPaper_Inventory,";
            selectSql5 += " Convert(decimal(18,2),Convert(float,blWxl_D)*Convert(float,blWxl_Sum)*Convert(int,kb)/1000) as M,Convert(decimal(18,2),(Convert(float,blWxl_D)*Convert(float,blWxl_Sum)*Convert(int,kb)/1550.0031)) as MM  from Paperboard_Stock ";
            if (!string.IsNullOrEmpty(Stock_No1.Text.Trim()) && !string.IsNullOrEmpty(Stock_No2.Text.Trim()))
            {
                selectSql4 = selectSql5 + selectSql3;
                ds_query = G_SqlExecute.GetDs(selectSql4);
                dGvTwo.DataSource = ds_query.Tables[0];
            }
            else
            {
                selectSql4 = selectSql5 + selectSql + selectSql1;
                ds_query = G_SqlExecute.GetDs(selectSql4);
                dGvTwo.DataSource = ds_query.Tables[0];
            }
        }
        private void btnEnter_Click(object sender, EventArgs e)
        {
            
            ds_Paper.Clear();
            int rows1 = dGvTwo.RowCount;//行数
            for (int i = 0; i < rows1; i++)
            {
                if ((bool)dGvTwo.Rows[i].Cells["Check"].EditedFormattedValue)
                {
                    string s = dGvTwo.Rows[i].Cells["txtOrderhm"].Value.ToString();
                    string selectSql = "select Stock_No, Stock_Date, Sup_No, Sup_Name,Order_No,txtOrderhm, txtCpbh, txtBoxPm, txtZj, txtScpf,cmbLb, blWxl_B, blWxl_D, bcWxl_A, bcWxl_B, bcWxl_C,BigPaper_Inventory,MinPaper_Inventory, blWxl_BFunShu, blWxl_DFunShu, kb, cb, kys_A, kys_B, kys_C, cmbYszlName, ChaiPrice, DanPrice, Paper_Date, M, MM, kys_D, kys_E, kys_F, KhmcName, Amount, txtZbyq, cmbShdd from Paperboard_Stock where txtOrderhm='" + SqlText(s) + "'";
                    ds_Paper = G_SqlExecute.GetDs(selectSql);
                    newdr = dt_Paper.NewRow();

                    newdr["Order_No"] = ds_Paper.Tables[0].Rows[0]["Order_No"].ToString();
                    newdr["Stock_No"] = ds_Paper.Tables[0].Rows[0]["Stock_No"].ToString();
                    newdr["txtOrderhm"] = ds_Paper.Tables[0].Rows[0]["txtOrderhm"].ToString();
                    newdr["txtCpbh"] = ds_Paper.Tables[0].Rows[0]["txtCpbh"].ToString();
                    newdr["txtBoxPm"] = ds_Paper.Tables[0].Rows[0]["txtBoxPm"].ToString();
                    newdr["txtZj"] = ds_Paper.Tables[0].Rows[0]["txtZj"].ToString();
                    newdr["txtScpf"] = ds_Paper.Tables[0].Rows[0]["txtScpf"].ToString();
                    newdr["cmbLb"] = ds_Paper.Tables[0].Rows[0]["cmbLb"].ToString();
                    newdr["bcWxl_A"] = ds_Paper.Tables[0].Rows[0]["bcWxl_A"].ToString();
                    newdr["bcWxl_C"] = ds_Paper.Tables[0].Rows[0]["bcWxl_C"].ToString();
                    newdr["blWxl_D"] = ds_Paper.Tables[0].Rows[0]["blWxl_D"].ToString();
                    newdr["blWxl_BFunShu"] = ds_Paper.Tables[0].Rows[0]["blWxl_BFunShu"].ToString();
                    newdr["blWxl_DFunShu"] = ds_Paper.Tables[0].Rows[0]["blWxl_DFunShu"].ToString();
                    newdr["kb"] = ds_Paper.Tables[0].Rows[0]["kb"].ToString();
                    newdr["cb"] = ds_Paper.Tables[0].Rows[0]["cb"].ToString();
                    newdr["blWxl_B"] = ds_Paper.Tables[0].Rows[0]["blWxl_B"].ToString();
                    newdr["blWxl_D"] = ds_Paper.Tables[0].Rows[0]["blWxl_D"].ToString();
                    newdr["bcWxl_B"] = ds_Paper.Tables[0].Rows[0]["bcWxl_B"].ToString();
                    newdr["BigPaper_Inventory"] = ds_Paper.Tables[0].Rows[0]["BigPaper_Inventory"].ToString();
                    newdr["MinPaper_Inventory"] = ds_Paper.Tables[0].Rows[0]["MinPaper_Inventory"].ToString();
                    newdr["kys_A"] = ds_Paper.Tables[0].Rows[0]["kys_A"].ToString();
                    newdr["kys_B"] = ds_Paper.Tables[0].Rows[0]["kys_B"].ToString();
                    newdr["kys_C"] = ds_Paper.Tables[0].Rows[0]["kys_C"].ToString();
                    newdr["cmbYszlName"] = ds_Paper.Tables[0].Rows[0]["cmbYszlName"].ToString();
                    newdr["ChaiPrice"] = ds_Paper.Tables[0].Rows[0]["ChaiPrice"].ToString();
                    newdr["DanPrice"] = ds_Paper.Tables[0].Rows[0]["DanPrice"].ToString();
                    newdr["Paper_Date"] = ds_Paper.Tables[0].Rows[0]["Paper_Date"].ToString();
                    newdr["M"] = ds_Paper.Tables[0].Rows[0]["M"].ToString();
                    newdr["MM"] = ds_Paper.Tables[0].Rows[0]["MM"].ToString();
                    newdr["kys_D"] = ds_Paper.Tables[0].Rows[0]["kys_D"].ToString();
                    newdr["kys_E"] = ds_Paper.Tables[0].Rows[0]["kys_E"].ToString();
                    newdr["kys_F"] = ds_Paper.Tables[0].Rows[0]["kys_F"].ToString();
                    newdr["KhmcName"] = ds_Paper.Tables[0].Rows[0]["KhmcName"].ToString();
                    newdr["Amount"] = ds_Paper.Tables[0].Rows[0]["Amount"].ToString();
                    newdr["txtZbyq"] = ds_Paper.Tables[0].Rows[0]["txtZbyq"].ToString();
                    newdr["cmbShdd"] = ds_Paper.Tables[0].Rows[0]["cmbShdd"].ToString();
                    
                    dt_Paper.Rows.Add(newdr);
                    dGvOne.DataSource = dt_Paper;
                }
            }
            System.Data.DataView view = dt_Paper.DefaultView;
            view.RowFilter = "txtOrderhm <>''";
            dt_Paper = view.ToTable();
            dGvOne.DataSource = dt_Paper;
            ds_query.Clear();
            tabControl_Paper.SelectedIndex = 0;

            dGvOne.Focus();
            if (dGvOne.Rows.Count > 0)
            {
                dGvOne.CurrentCell = dGvOne.Rows[dGvOne.Rows.Count - 1].Cells["txtOrderhm1"];
            }

        }

        private void dGvTwo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (Convert.ToBoolean(dGvTwo.Rows[dGvTwo.CurrentRow.Index].Cells[0].Value))
            {
                dGvTwo.Rows[dGvTwo.CurrentRow.Index].Cells[0].Value = false;
                dGvTwo.Rows[dGvTwo.CurrentRow.Index].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                dGvTwo.Rows[dGvTwo.CurrentRow.Index].Cells[0].Value = true;
                dGvTwo.Rows[dGvTwo.CurrentRow.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void dGvOne_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dGvOne.CurrentCell.ReadOnly == true)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void dGvOne_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.Handled = true;
                if (dGvOne.FirstDisplayedScrollingColumnHiddenWidth > 0 && !(dGvOne.Columns[dGvOne.SelectedCells[0].ColumnIndex].Frozen))
                {
                    dGvOne.FirstDisplayedScrollingColumnIndex = dGvOne.SelectedCells[0].ColumnIndex;
                }
            }
        }
        private void dGvOne_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dGvOne.Columns[e.ColumnIndex].HeaderText == "大纸数量")
            {

                DataGridCount(dGvOne, 18, 17, 12, 13);

            }

            if (dGvOne.Columns[e.ColumnIndex].HeaderText == "小纸数量")
            {

                DataGridCount_Two(dGvOne, 17, 18, 12, 13);
            }
        }
        //相乘
        public static void DataGridCount(DataGridView DataGD, int DGcountIndex, int DGcountIndex1, int DGcountIndex2, int DGcountIndex3)
        {
            try
            {
                if (!(DBNull.Value.Equals(DataGD.CurrentRow.Cells[DGcountIndex1].Value) || DBNull.Value.Equals(DataGD.CurrentRow.Cells[DGcountIndex2].Value)))
                {

                    DataGD.CurrentRow.Cells[DGcountIndex].Value = Convert.ToDecimal(DataGD.CurrentRow.Cells[DGcountIndex1].Value) * (Convert.ToDecimal(DataGD.CurrentRow.Cells[DGcountIndex2].Value) * Convert.ToDecimal(DataGD.CurrentRow.Cells[DGcountIndex3].Value));

                    DataGD.CurrentRow.Cells["Amount"].Value = Convert.ToDecimal(DataGD.CurrentRow.Cells[DGcountIndex1].Value) * Convert.ToDecimal(DataGD.CurrentRow.Cells["DanPrice1"].Value);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("单价:只能输入数字格式！");
                DataGD.CancelEdit();
                return;
            }
        }
        //相除
        public static void DataGridCount_Two(DataGridView DataGD, int DGcountIndex, int DGcountIndex1, int DGcountIndex2, int DGcountIndex3)
        {
            try
            {
                if (!(DBNull.Value.Equals(DataGD.CurrentRow.Cells[DGcountIndex1].Value) || DBNull.Value.Equals(DataGD.CurrentRow.Cells[DGcountIndex2].Value)))
                {

                    DataGD.CurrentRow.Cells[DGcountIndex].Value = Convert.ToUInt32(Convert.ToDecimal(DataGD.CurrentRow.Cells[DGcountIndex1].Value) / (Convert.ToDecimal(DataGD.CurrentRow.Cells[DGcountIndex2].Value) * Convert.ToDecimal(DataGD.CurrentRow.Cells[DGcountIndex3].Value))).ToString();
                    DataGD.CurrentRow.Cells["Amount"].Value = Convert.ToDecimal(DataGD.CurrentRow.Cells[DGcountIndex].Value) * Convert.ToDecimal(DataGD.CurrentRow.Cells["DanPrice1"].Value);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("单价:只能输入数字格式！");
                DataGD.CancelEdit();
                return;
            }
        }

        #region 删除单笔
        private void btnDelete_dGv_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("确定删除［" + dGvOne.Rows[dGvOne.CurrentRow.Index].Cells["txtOrderhm1"].Value + "］单笔资料吗？", "提示信息", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                string sql = "delete from LingLiao where Id='" + SqlText(dGvOne.Rows[dGvOne.CurrentRow.Index].Cells["Id"].Value.ToString()) + "'";
                G_SqlExecute.GetExecute(sql);
                dt_Paper.Rows[dGvOne.CurrentRow.Index].Delete();
                // The other lines, saved or not, stay on screen as they are.
                dt_Paper.AcceptChanges();
            }
        }
        #endregion

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(LingLao_No.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("当前没有可删除领用单号资料!");

            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("确定删除［" + LingLao_No.Text + "］吗？", "提示信息", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    string sql = "delete from LingLiao where LingLao_No='" + SqlText(LingLao_No.Text.Trim()) + "'";
                    if (G_SqlExecute.GetExecute(sql))
                    {
                        System.Windows.Forms.MessageBox.Show("删除成功！");
                        txtBoxClear();
                        this.btnControl();
                        this.DataView(LingLao_No.Text.Trim());
                    }

                }
            }
        }

        #region 保存


        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                strSqls.Clear();
                if (string.IsNullOrEmpty(LingLao_No.Text.Trim()))
                {
                    LingLao_No.Text = dll.strid("Get_LingLiao_LingLao_No", "@LingLao_No").ToString();

                }

                for (int i = 0; i < dGvOne.Rows.Count; i++)
                {
                    string selectSql = "select txtOrderhm from LingLiao where LingLao_No='" + SqlText(LingLao_No.Text.Trim()) + "' and txtOrderhm='" + SqlText(dt_Paper.Rows[i]["txtOrderhm"]) + "'";
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = G_SqlExecute.GetDs(selectSql);

                    if (ds.Tables[0].Rows.Count > 0)
                    {


                        string strSql =
                         "Update LingLiao set LingLao_No='" + SqlText(LingLao_No.Text.Trim()) + "',ckb='" + SqlText(ckb.Text.Trim()) + "',ckName='" + SqlText(ckName.Text.Trim()) + "',Machine='" + SqlText(Machine.Text.Trim()) + "',LingLiao_Date='" + SqlText(LingLiao_Date.Text.Trim()) + "',"
                         + " Order_No='" + SqlText(dt_Paper.Rows[i]["Order_No"]) + "',txtOrderhm='" + SqlText(dt_Paper.Rows[i]["txtOrderhm"]) + "',txtCpbh='" + SqlText(dt_Paper.Rows[i]["txtCpbh"]) + "',txtBoxPm='" + SqlText(dt_Paper.Rows[i]["txtBoxPm"]) + "',"
                         + " txtZj='" + SqlText(dt_Paper.Rows[i]["txtZj"]) + "',txtScpf='" + SqlText(dt_Paper.Rows[i]["txtScpf"]) + "',cmbLb='" + SqlText(dt_Paper.Rows[i]["cmbLb"]) + "',"
                         + " blWxl_B='" + SqlText(dt_Paper.Rows[i]["blWxl_B"]) + "',bcWxl_A='" + SqlText(dt_Paper.Rows[i]["bcWxl_A"]) + "',bcWxl_C='" + SqlText(dt_Paper.Rows[i]["bcWxl_C"]) + "',blWxl_D='" + SqlText(dt_Paper.Rows[i]["blWxl_D"]) + "',blWxl_BFunShu='" + SqlText(dt_Paper.Rows[i]["blWxl_BFunShu"]) + "',blWxl_DFunShu='" + SqlText(dt_Paper.Rows[i]["blWxl_DFunShu"]) + "',kb='" + SqlText(dt_Paper.Rows[i]["kb"]) + "',cb='" + SqlText(dt_Paper.Rows[i]["cb"]) + "',bcWxl_B='" + SqlText(dt_Paper.Rows[i]["bcWxl_B"]) + "',BigPaper_Inventory='" + SqlText(dt_Paper.Rows[i]["BigPaper_Inventory"]) + "',"
                         + " MinPaper_Inventory='" + SqlText(dt_Paper.Rows[i]["MinPaper_Inventory"]) + "',kys_A='" + SqlText(dt_Paper.Rows[i]["kys_A"]) + "',kys_B='" + SqlText(dt_Paper.Rows[i]["kys_B"]) + "',kys_C='" + SqlText(dt_Paper.Rows[i]["kys_C"]) + "',"
                         + " cmbYszlName='" + SqlText(dt_Paper.Rows[i]["cmbYszlName"]) + "',ChaiPrice='" + SqlText(dt_Paper.Rows[i]["ChaiPrice"]) + "',DanPrice='" + SqlText(dt_Paper.Rows[i]["DanPrice"]) + "',Paper_Date='" + SqlText(dt_Paper.Rows[i]["Paper_Date"]) + "',"
                         + " M='" + SqlText(dt_Paper.Rows[i]["M"]) + "',MM='" + SqlText(dt_Paper.Rows[i]["MM"]) + "',kys_D='" + SqlText(dt_Paper.Rows[i]["kys_D"]) + "',kys_E='" + SqlText(dt_Paper.Rows[i]["kys_E"]) + "',kys_F='" + SqlText(dt_Paper.Rows[i]["kys_F"]) + "',"
                         + " KhmcName='" + SqlText(dt_Paper.Rows[i]["KhmcName"]) + "',Amount='" + SqlText(dt_Paper.Rows[i]["Amount"]) + "',txtZbyq='" + SqlText(dt_Paper.Rows[i]["txtZbyq"]) + "',cmbShdd='" + SqlText(dt_Paper.Rows[i]["cmbShdd"]) + "' where LingLao_No='" + SqlText(LingLao_No.Text.Trim()) + "'"
                         + " and txtOrderhm='" + SqlText(dt_Paper.Rows[i]["txtOrderhm"]) + "' ";
                        strSqls.Add(strSql);

                    }
                    else
                    {
                        string insertSql = "INSERT INTO LingLiao(LingLao_No,ckb, ckName, Machine, LingLiao_Date,Order_No,txtOrderhm, "
                           + " txtCpbh,txtBoxPm,txtZj,txtScpf,cmbLb,blWxl_B,bcWxl_A,bcWxl_C,blWxl_D,blWxl_BFunShu,blWxl_DFunShu,kb,cb,bcWxl_B,BigPaper_Inventory,MinPaper_Inventory,kys_A,kys_B,kys_C,cmbYszlName,"
                           + " ChaiPrice,DanPrice,Paper_Date,M,MM,kys_D,kys_E, kys_F, KhmcName,Amount,txtZbyq,cmbShdd) VALUES('" + SqlText(LingLao_No.Text.Trim()) + "',"
                           + " '" + SqlText(ckb.Text.Trim()) + "','" + SqlText(ckName.Text.Trim()) + "','" + SqlText(Machine.Text.Trim()) + "','" + SqlText(LingLiao_Date.Text.Trim()) + "',"
                           + " '" + SqlText(dt_Paper.Rows[i]["Order_No"]) + "','" + SqlText(dt_Paper.Rows[i]["txtOrderhm"]) + "','" + SqlText(dt_Paper.Rows[i]["txtCpbh"]) + "','" + SqlText(dt_Paper.Rows[i]["txtBoxPm"]) + "',"
                           + " '" + SqlText(dt_Paper.Rows[i]["txtZj"]) + "','" + SqlText(dt_Paper.Rows[i]["txtScpf"]) + "','" + SqlText(dt_Paper.Rows[i]["cmbLb"]) + "',"
                           + " '" + SqlText(dt_Paper.Rows[i]["blWxl_B"]) + "','" + SqlText(dt_Paper.Rows[i]["bcWxl_A"]) + "','" + SqlText(dt_Paper.Rows[i]["bcWxl_C"]) + "','" + SqlText(dt_Paper.Rows[i]["blWxl_D"]) + "',"
                           + " '" + SqlText(dt_Paper.Rows[i]["blWxl_BFunShu"]) + "','" + SqlText(dt_Paper.Rows[i]["blWxl_DFunShu"]) + "','" + SqlText(dt_Paper.Rows[i]["kb"]) + "','" + SqlText(dt_Paper.Rows[i]["cb"]) + "','" + SqlText(dt_Paper.Rows[i]["bcWxl_B"]) + "','" + SqlText(dt_Paper.Rows[i]["BigPaper_Inventory"]) + "',"
                           + " '" + SqlText(dt_Paper.Rows[i]["MinPaper_Inventory"]) + "','" + SqlText(dt_Paper.Rows[i]["kys_A"]) + "','" + SqlText(dt_Paper.Rows[i]["kys_B"]) + "','" + SqlText(dt_Paper.Rows[i]["kys_C"]) + "',"
                           + " '" + SqlText(dt_Paper.Rows[i]["cmbYszlName"]) + "','" + SqlText(dt_Paper.Rows[i]["ChaiPrice"]) + "','" + SqlText(dt_Paper.Rows[i]["DanPrice"]) + "','" + SqlText(dt_Paper.Rows[i]["Paper_Date"]) + "',"
                           + "'" + SqlText(dt_Paper.Rows[i]["M"]) + "','" + SqlText(dt_Paper.Rows[i]["MM"]) + "','" + SqlText(dt_Paper.Rows[i]["kys_D"]) + "','" + SqlText(dt_Paper.Rows[i]["kys_E"]) + "','" + SqlText(dt_Paper.Rows[i]["kys_F"]) + "',"
                           + " '" + SqlText(dt_Paper.Rows[i]["KhmcName"]) + "','" + SqlText(dt_Paper.Rows[i]["Amount"]) + "','" + SqlText(dt_Paper.Rows[i]["txtZbyq"]) + "','" + SqlText(dt_Paper.Rows[i]["cmbShdd"]) + "')";
                        strSqls.Add(insertSql);

                    }
                }
                if (dll.ExecDataBySqls(strSqls))
                {

                    System.Windows.Forms.MessageBox.Show("数据保存成功");
                    this.btnControl();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion
        //仓库名
        private void ckb_SelectedValueChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status == true)
            {
                ckName.Text = Convert.ToString(ckb.SelectedValue);
            }
        }

        #region 查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            LingYou_Find gallop = new LingYou_Find();
            gallop.ShowDialog();
            if (ERP.PropertyClass.AList.Count > 0)
            {
                this.DataView(ERP.PropertyClass.AList[0].ToString());
                ERP.PropertyClass.AList.Clear();
                btnAmend.Enabled = true;
                dGvOne.Focus();
                dGvOne.CurrentCell = dGvOne.Rows[dGvOne.Rows.Count - 1].Cells["txtOrderhm1"];
            }
        }
        #endregion

        private void btnAmend_Click(object sender, EventArgs e)
        {
            this.btnControl();
        }

        #region 领用单打印
        private void btnPrint_Click(object sender, EventArgs e)
        {

            this.ds_data.Clear();
            string strSql = "select LingLao_No, ckb, ckName, Machine, LingLiao_Date, Order_No, txtOrderhm, txtCpbh, txtBoxPm, txtZj, txtScpf, Sup_txtZj, cmbLb,";
            strSql += " blWxl_B, blWxl_D, bcWxl_A, bcWxl_B, bcWxl_C, BigPaper_Inventory,MinPaper_Inventory,blWxl_BFunShu, blWxl_DFunShu, kb, cb, kys_A, kys_B,";
            strSql += " kys_C, cmbYszlName, ChaiPrice, DanPrice, Paper_Date, M, MM, kys_D, kys_E, kys_F, KhmcName, Amount, txtZbyq,";
            strSql += " cmbShdd,'" + SqlText(ERP.PropertyClass.SendNameValue) + "' as 'User_Name' from LingLiao where LingLao_No='" + SqlText(LingLao_No.Text.Trim()) + "'";


            da = new System.Data.SqlClient.SqlDataAdapter(strSql, DatabaseConnection.UserData.connstr);
            da.Fill(ds_data, "LingLiao");

            FastReport.Report report1 = new FastReport.Report();//实例化报表类
            report1.Load(Application.StartupPath + "\\Reports\\LingLiao.frx");
            report1.RegisterData(ds_data);
            report1.Show();
            report1.Dispose();
        }

        #endregion

        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
            {
                FastReport.Report report1 = new FastReport.Report();//实例化报表类
                report1.Load(Application.StartupPath + "\\Reports\\LingLiao.frx");
                report1.RegisterData(ds_data);
                report1.GetDataSource("LingLiao").Enabled = true;
                report1.Design();
                report1.Dispose();
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.btnControl();
        }

    }
}
#pragma warning restore 1591
