using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace HrManager.HrManager
{
    public partial class FrmPersonal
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPersonal));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPreviou = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnCz = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBoxJL = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtZyjl = new System.Windows.Forms.TextBox();
            this.txtZzmm = new System.Windows.Forms.TextBox();
            this.txtSs = new System.Windows.Forms.ComboBox();
            this.txtLs = new System.Windows.Forms.ComboBox();
            this.txtHz = new System.Windows.Forms.TextBox();
            this.txtHyzk = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtSyq = new System.Windows.Forms.TextBox();
            this.txtCsrq = new System.Windows.Forms.DateTimePicker();
            this.label35 = new System.Windows.Forms.Label();
            this.txtHcw = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtSie = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtLuo = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtChong = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dtpJzzEndate = new System.Windows.Forms.DateTimePicker();
            this.dtpJzzStartDate = new System.Windows.Forms.DateTimePicker();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtPzr = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbZcgz = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbXl = new System.Windows.Forms.ComboBox();
            this.cmbXb = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDQ = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtJg = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMark = new System.Windows.Forms.TextBox();
            this.txtZwjl = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpHtEndate = new System.Windows.Forms.DateTimePicker();
            this.dtpHtstartDate = new System.Windows.Forms.DateTimePicker();
            this.txtBmdw = new System.Windows.Forms.TextBox();
            this.dtpRcrq = new System.Windows.Forms.DateTimePicker();
            this.txtJl = new System.Windows.Forms.TextBox();
            this.txtJsrjgx = new System.Windows.Forms.TextBox();
            this.txtTc = new System.Windows.Forms.TextBox();
            this.txtAdress = new System.Windows.Forms.TextBox();
            this.txtSfhm = new System.Windows.Forms.TextBox();
            this.txtGh = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dGv = new System.Windows.Forms.DataGridView();
            this.groupBoxPic = new System.Windows.Forms.GroupBox();
            this.btnImgeBig_five = new System.Windows.Forms.Button();
            this.btnImgeBig_foure = new System.Windows.Forms.Button();
            this.btnImgeBig_three = new System.Windows.Forms.Button();
            this.btnImgeBig_two = new System.Windows.Forms.Button();
            this.btnImgeBig_one = new System.Windows.Forms.Button();
            this.picZyzgz = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.picByz = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.picSfz_two = new System.Windows.Forms.PictureBox();
            this.picSfz_one = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.picphoto = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.openFileImage_pic1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileImage_pic2 = new System.Windows.Forms.OpenFileDialog();
            this.openFileImage_pic3 = new System.Windows.Forms.OpenFileDialog();
            this.openFileImage_pic4 = new System.Windows.Forms.OpenFileDialog();
            this.openFileImage_pic5 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBoxJL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).BeginInit();
            this.groupBoxPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZyzgz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picByz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSfz_two)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSfz_one)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picphoto)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnNext);
            this.groupBox1.Controls.Add(this.btnPreviou);
            this.groupBox1.Controls.Add(this.btnExcel);
            this.groupBox1.Controls.Add(this.btnCz);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnCancle);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Location = new System.Drawing.Point(3, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1014, 69);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNext.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNext.ForeColor = System.Drawing.Color.Blue;
            this.btnNext.Location = new System.Drawing.Point(554, 9);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(60, 50);
            this.btnNext.TabIndex = 254;
            this.btnNext.Tag = "";
            this.btnNext.Text = "下笔";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPreviou
            // 
            this.btnPreviou.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPreviou.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPreviou.ForeColor = System.Drawing.Color.Blue;
            this.btnPreviou.Location = new System.Drawing.Point(481, 8);
            this.btnPreviou.Name = "btnPreviou";
            this.btnPreviou.Size = new System.Drawing.Size(62, 53);
            this.btnPreviou.TabIndex = 253;
            this.btnPreviou.Text = "上笔";
            this.btnPreviou.UseVisualStyleBackColor = true;
            this.btnPreviou.Click += new System.EventHandler(this.btnPreviou_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExcel.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExcel.ForeColor = System.Drawing.Color.Blue;
            this.btnExcel.Location = new System.Drawing.Point(696, 10);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(60, 50);
            this.btnExcel.TabIndex = 252;
            this.btnExcel.Tag = "";
            this.btnExcel.Text = "资料转出";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnCz
            // 
            this.btnCz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCz.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCz.ForeColor = System.Drawing.Color.Red;
            this.btnCz.Location = new System.Drawing.Point(625, 10);
            this.btnCz.Name = "btnCz";
            this.btnCz.Size = new System.Drawing.Size(60, 50);
            this.btnCz.TabIndex = 251;
            this.btnCz.Text = "离厂";
            this.btnCz.UseVisualStyleBackColor = true;
            this.btnCz.Click += new System.EventHandler(this.btnCz_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExit.Image = global::HrManager.Properties.Resources.exit1;
            this.btnExit.Location = new System.Drawing.Point(762, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(60, 53);
            this.btnExit.TabIndex = 250;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancle.Image = global::HrManager.Properties.Resources.cancle;
            this.btnCancle.Location = new System.Drawing.Point(413, 8);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(60, 53);
            this.btnCancle.TabIndex = 249;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Image = global::HrManager.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(345, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 53);
            this.btnSave.TabIndex = 31;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Image = global::HrManager.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(277, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 53);
            this.btnPrint.TabIndex = 247;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnQuery.Image = global::HrManager.Properties.Resources.query;
            this.btnQuery.Location = new System.Drawing.Point(209, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 53);
            this.btnQuery.TabIndex = 246;
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Image = global::HrManager.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(141, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 53);
            this.btnDelete.TabIndex = 245;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEdit.Image = global::HrManager.Properties.Resources.edit;
            this.btnEdit.Location = new System.Drawing.Point(73, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 53);
            this.btnEdit.TabIndex = 244;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.Image = global::HrManager.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(5, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 53);
            this.btnAdd.TabIndex = 243;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBoxJL
            // 
            this.groupBoxJL.Controls.Add(this.label41);
            this.groupBoxJL.Controls.Add(this.txtZyjl);
            this.groupBoxJL.Controls.Add(this.txtZzmm);
            this.groupBoxJL.Controls.Add(this.txtSs);
            this.groupBoxJL.Controls.Add(this.txtLs);
            this.groupBoxJL.Controls.Add(this.txtHz);
            this.groupBoxJL.Controls.Add(this.txtHyzk);
            this.groupBoxJL.Controls.Add(this.label40);
            this.groupBoxJL.Controls.Add(this.label39);
            this.groupBoxJL.Controls.Add(this.label38);
            this.groupBoxJL.Controls.Add(this.label37);
            this.groupBoxJL.Controls.Add(this.label36);
            this.groupBoxJL.Controls.Add(this.txtSyq);
            this.groupBoxJL.Controls.Add(this.txtCsrq);
            this.groupBoxJL.Controls.Add(this.label35);
            this.groupBoxJL.Controls.Add(this.txtHcw);
            this.groupBoxJL.Controls.Add(this.label34);
            this.groupBoxJL.Controls.Add(this.txtSie);
            this.groupBoxJL.Controls.Add(this.label33);
            this.groupBoxJL.Controls.Add(this.txtLuo);
            this.groupBoxJL.Controls.Add(this.label32);
            this.groupBoxJL.Controls.Add(this.label31);
            this.groupBoxJL.Controls.Add(this.txtChong);
            this.groupBoxJL.Controls.Add(this.label29);
            this.groupBoxJL.Controls.Add(this.dtpJzzEndate);
            this.groupBoxJL.Controls.Add(this.dtpJzzStartDate);
            this.groupBoxJL.Controls.Add(this.label30);
            this.groupBoxJL.Controls.Add(this.label28);
            this.groupBoxJL.Controls.Add(this.txtPzr);
            this.groupBoxJL.Controls.Add(this.label27);
            this.groupBoxJL.Controls.Add(this.label26);
            this.groupBoxJL.Controls.Add(this.cmbZcgz);
            this.groupBoxJL.Controls.Add(this.label25);
            this.groupBoxJL.Controls.Add(this.txtPhone);
            this.groupBoxJL.Controls.Add(this.label19);
            this.groupBoxJL.Controls.Add(this.label18);
            this.groupBoxJL.Controls.Add(this.cmbXl);
            this.groupBoxJL.Controls.Add(this.cmbXb);
            this.groupBoxJL.Controls.Add(this.label17);
            this.groupBoxJL.Controls.Add(this.label16);
            this.groupBoxJL.Controls.Add(this.txtDQ);
            this.groupBoxJL.Controls.Add(this.label15);
            this.groupBoxJL.Controls.Add(this.txtJg);
            this.groupBoxJL.Controls.Add(this.label14);
            this.groupBoxJL.Controls.Add(this.txtName);
            this.groupBoxJL.Controls.Add(this.label10);
            this.groupBoxJL.Controls.Add(this.label13);
            this.groupBoxJL.Controls.Add(this.txtMark);
            this.groupBoxJL.Controls.Add(this.txtZwjl);
            this.groupBoxJL.Controls.Add(this.label12);
            this.groupBoxJL.Controls.Add(this.dtpHtEndate);
            this.groupBoxJL.Controls.Add(this.dtpHtstartDate);
            this.groupBoxJL.Controls.Add(this.txtBmdw);
            this.groupBoxJL.Controls.Add(this.dtpRcrq);
            this.groupBoxJL.Controls.Add(this.txtJl);
            this.groupBoxJL.Controls.Add(this.txtJsrjgx);
            this.groupBoxJL.Controls.Add(this.txtTc);
            this.groupBoxJL.Controls.Add(this.txtAdress);
            this.groupBoxJL.Controls.Add(this.txtSfhm);
            this.groupBoxJL.Controls.Add(this.txtGh);
            this.groupBoxJL.Controls.Add(this.label11);
            this.groupBoxJL.Controls.Add(this.label9);
            this.groupBoxJL.Controls.Add(this.label8);
            this.groupBoxJL.Controls.Add(this.label7);
            this.groupBoxJL.Controls.Add(this.label6);
            this.groupBoxJL.Controls.Add(this.label5);
            this.groupBoxJL.Controls.Add(this.label4);
            this.groupBoxJL.Controls.Add(this.label3);
            this.groupBoxJL.Controls.Add(this.label2);
            this.groupBoxJL.Controls.Add(this.label1);
            this.groupBoxJL.Location = new System.Drawing.Point(207, 62);
            this.groupBoxJL.Name = "groupBoxJL";
            this.groupBoxJL.Size = new System.Drawing.Size(648, 600);
            this.groupBoxJL.TabIndex = 1;
            this.groupBoxJL.TabStop = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(26, 176);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 66;
            this.label41.Text = "教育经历";
            // 
            // txtZyjl
            // 
            this.txtZyjl.Location = new System.Drawing.Point(84, 174);
            this.txtZyjl.Multiline = true;
            this.txtZyjl.Name = "txtZyjl";
            this.txtZyjl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZyjl.Size = new System.Drawing.Size(555, 83);
            this.txtZyjl.TabIndex = 65;
            // 
            // txtZzmm
            // 
            this.txtZzmm.Location = new System.Drawing.Point(353, 66);
            this.txtZzmm.Name = "txtZzmm";
            this.txtZzmm.Size = new System.Drawing.Size(103, 21);
            this.txtZzmm.TabIndex = 22;
            this.txtZzmm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZzmm_KeyPress);
            // 
            // txtSs
            // 
            this.txtSs.FormattingEnabled = true;
            this.txtSs.ItemHeight = 12;
            this.txtSs.Items.AddRange(new object[] {
            "A型",
            "B型",
            "AB型",
            "O型",
            "其它"});
            this.txtSs.Location = new System.Drawing.Point(497, 67);
            this.txtSs.Name = "txtSs";
            this.txtSs.Size = new System.Drawing.Size(51, 20);
            this.txtSs.TabIndex = 23;
            this.txtSs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSs_KeyPress);
            // 
            // txtLs
            // 
            this.txtLs.FormattingEnabled = true;
            this.txtLs.ItemHeight = 12;
            this.txtLs.Items.AddRange(new object[] {
            "左手",
            "右手"});
            this.txtLs.Location = new System.Drawing.Point(588, 68);
            this.txtLs.Name = "txtLs";
            this.txtLs.Size = new System.Drawing.Size(51, 20);
            this.txtLs.TabIndex = 24;
            this.txtLs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLs_KeyPress);
            // 
            // txtHz
            // 
            this.txtHz.Location = new System.Drawing.Point(214, 66);
            this.txtHz.Name = "txtHz";
            this.txtHz.Size = new System.Drawing.Size(79, 21);
            this.txtHz.TabIndex = 21;
            this.txtHz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHz_KeyPress);
            // 
            // txtHyzk
            // 
            this.txtHyzk.Location = new System.Drawing.Point(83, 66);
            this.txtHyzk.Name = "txtHyzk";
            this.txtHyzk.Size = new System.Drawing.Size(90, 21);
            this.txtHyzk.TabIndex = 20;
            this.txtHyzk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHyzk_KeyPress);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(553, 71);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 12);
            this.label40.TabIndex = 64;
            this.label40.Text = "利手";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(461, 71);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(29, 12);
            this.label39.TabIndex = 63;
            this.label39.Text = "血型";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(296, 70);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 62;
            this.label38.Text = "政治面貌";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(181, 70);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 61;
            this.label37.Text = "汉族";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(24, 71);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 60;
            this.label36.Text = "婚姻状况";
            // 
            // txtSyq
            // 
            this.txtSyq.Location = new System.Drawing.Point(368, 351);
            this.txtSyq.Name = "txtSyq";
            this.txtSyq.Size = new System.Drawing.Size(34, 21);
            this.txtSyq.TabIndex = 32;
            this.txtSyq.Text = "0";
            this.txtSyq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSyq.Leave += new System.EventHandler(this.txtSyq_Leave_1);
            this.txtSyq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSyq_KeyPress_1);
            // 
            // txtCsrq
            // 
            this.txtCsrq.CalendarMonthBackground = System.Drawing.Color.White;
            this.txtCsrq.CalendarTitleForeColor = System.Drawing.Color.PowderBlue;
            this.txtCsrq.CustomFormat = "yyyy-MM-dd";
            this.txtCsrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCsrq.Location = new System.Drawing.Point(351, 39);
            this.txtCsrq.Name = "txtCsrq";
            this.txtCsrq.Size = new System.Drawing.Size(107, 21);
            this.txtCsrq.TabIndex = 17;
            this.txtCsrq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCsrq_KeyPress);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(587, 380);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 59;
            this.label35.Text = "号床位";
            // 
            // txtHcw
            // 
            this.txtHcw.Location = new System.Drawing.Point(544, 377);
            this.txtHcw.Name = "txtHcw";
            this.txtHcw.Size = new System.Drawing.Size(34, 21);
            this.txtHcw.TabIndex = 38;
            this.txtHcw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHcw_KeyPress);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(523, 381);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 57;
            this.label34.Text = "舍";
            // 
            // txtSie
            // 
            this.txtSie.Location = new System.Drawing.Point(485, 377);
            this.txtSie.Name = "txtSie";
            this.txtSie.Size = new System.Drawing.Size(34, 21);
            this.txtSie.TabIndex = 37;
            this.txtSie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSie_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(464, 382);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 12);
            this.label33.TabIndex = 55;
            this.label33.Text = "楼";
            // 
            // txtLuo
            // 
            this.txtLuo.Location = new System.Drawing.Point(424, 377);
            this.txtLuo.Name = "txtLuo";
            this.txtLuo.Size = new System.Drawing.Size(34, 21);
            this.txtLuo.TabIndex = 36;
            this.txtLuo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLuo_KeyPress);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(404, 382);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 53;
            this.label32.Text = "幢";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(314, 382);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 52;
            this.label31.Text = "宿舍床位";
            // 
            // txtChong
            // 
            this.txtChong.Location = new System.Drawing.Point(368, 377);
            this.txtChong.Name = "txtChong";
            this.txtChong.Size = new System.Drawing.Size(34, 21);
            this.txtChong.TabIndex = 35;
            this.txtChong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChong_KeyPress);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(472, 406);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(17, 12);
            this.label29.TabIndex = 50;
            this.label29.Text = "至";
            // 
            // dtpJzzEndate
            // 
            this.dtpJzzEndate.CustomFormat = "yyyy-MM-dd";
            this.dtpJzzEndate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpJzzEndate.Location = new System.Drawing.Point(496, 403);
            this.dtpJzzEndate.Name = "dtpJzzEndate";
            this.dtpJzzEndate.Size = new System.Drawing.Size(141, 21);
            this.dtpJzzEndate.TabIndex = 42;
            this.dtpJzzEndate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpJzzEndate_KeyPress);
            // 
            // dtpJzzStartDate
            // 
            this.dtpJzzStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpJzzStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpJzzStartDate.Location = new System.Drawing.Point(369, 403);
            this.dtpJzzStartDate.Name = "dtpJzzStartDate";
            this.dtpJzzStartDate.Size = new System.Drawing.Size(95, 21);
            this.dtpJzzStartDate.TabIndex = 41;
            this.dtpJzzStartDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpJzzStartDate_KeyPress);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(305, 408);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 47;
            this.label30.Text = "居隹证期限";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(454, 355);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 46;
            this.label28.Text = "批准人";
            // 
            // txtPzr
            // 
            this.txtPzr.Location = new System.Drawing.Point(496, 351);
            this.txtPzr.Name = "txtPzr";
            this.txtPzr.Size = new System.Drawing.Size(142, 21);
            this.txtPzr.TabIndex = 33;
            this.txtPzr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPzr_KeyPress);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(403, 356);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 44;
            this.label27.Text = "个月";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(324, 356);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 42;
            this.label26.Text = "试用期";
            // 
            // cmbZcgz
            // 
            this.cmbZcgz.FormattingEnabled = true;
            this.cmbZcgz.Location = new System.Drawing.Point(229, 353);
            this.cmbZcgz.Name = "cmbZcgz";
            this.cmbZcgz.Size = new System.Drawing.Size(80, 20);
            this.cmbZcgz.TabIndex = 31;
            this.cmbZcgz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbZcgz_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(172, 357);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 40;
            this.label25.Text = "职称工种";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(497, 94);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(141, 21);
            this.txtPhone.TabIndex = 26;
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhone_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(461, 98);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 38;
            this.label19.Text = "电话：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(553, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 37;
            this.label18.Text = "学历";
            // 
            // cmbXl
            // 
            this.cmbXl.FormattingEnabled = true;
            this.cmbXl.ItemHeight = 12;
            this.cmbXl.Items.AddRange(new object[] {
            "小学",
            "初中",
            "高中",
            "大专",
            "本科",
            "研究生",
            "博士生"});
            this.cmbXl.Location = new System.Drawing.Point(589, 40);
            this.cmbXl.Name = "cmbXl";
            this.cmbXl.Size = new System.Drawing.Size(51, 20);
            this.cmbXl.TabIndex = 19;
            this.cmbXl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbXl_KeyPress);
            // 
            // cmbXb
            // 
            this.cmbXb.FormattingEnabled = true;
            this.cmbXb.ItemHeight = 12;
            this.cmbXb.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cmbXb.Location = new System.Drawing.Point(497, 40);
            this.cmbXb.Name = "cmbXb";
            this.cmbXb.Size = new System.Drawing.Size(51, 20);
            this.cmbXb.TabIndex = 18;
            this.cmbXb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbXb_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(462, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 34;
            this.label17.Text = "性别";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(294, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 33;
            this.label16.Text = "出生日期";
            // 
            // txtDQ
            // 
            this.txtDQ.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtDQ.Location = new System.Drawing.Point(496, 13);
            this.txtDQ.Name = "txtDQ";
            this.txtDQ.Size = new System.Drawing.Size(141, 21);
            this.txtDQ.TabIndex = 15;
            this.txtDQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDQ_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(461, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 30;
            this.label15.Text = "地址";
            // 
            // txtJg
            // 
            this.txtJg.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtJg.Location = new System.Drawing.Point(351, 13);
            this.txtJg.Name = "txtJg";
            this.txtJg.Size = new System.Drawing.Size(106, 21);
            this.txtJg.TabIndex = 14;
            this.txtJg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJg_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(317, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 28;
            this.label14.Text = "籍贯";
            // 
            // txtName
            // 
            this.txtName.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtName.Location = new System.Drawing.Point(213, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(81, 21);
            this.txtName.TabIndex = 13;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(181, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 26;
            this.label10.Text = "姓名";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(2, 427);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 25;
            this.label13.Text = "职务异动记录";
            // 
            // txtMark
            // 
            this.txtMark.Location = new System.Drawing.Point(84, 516);
            this.txtMark.Multiline = true;
            this.txtMark.Name = "txtMark";
            this.txtMark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMark.Size = new System.Drawing.Size(551, 75);
            this.txtMark.TabIndex = 44;
            // 
            // txtZwjl
            // 
            this.txtZwjl.Location = new System.Drawing.Point(84, 433);
            this.txtZwjl.Multiline = true;
            this.txtZwjl.Name = "txtZwjl";
            this.txtZwjl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZwjl.Size = new System.Drawing.Size(553, 77);
            this.txtZwjl.TabIndex = 43;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(172, 407);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "至";
            // 
            // dtpHtEndate
            // 
            this.dtpHtEndate.CustomFormat = "yyyy-MM-dd";
            this.dtpHtEndate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHtEndate.Location = new System.Drawing.Point(193, 403);
            this.dtpHtEndate.Name = "dtpHtEndate";
            this.dtpHtEndate.Size = new System.Drawing.Size(95, 21);
            this.dtpHtEndate.TabIndex = 40;
            this.dtpHtEndate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpHtEndate_KeyPress);
            // 
            // dtpHtstartDate
            // 
            this.dtpHtstartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpHtstartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHtstartDate.Location = new System.Drawing.Point(84, 403);
            this.dtpHtstartDate.Name = "dtpHtstartDate";
            this.dtpHtstartDate.Size = new System.Drawing.Size(83, 21);
            this.dtpHtstartDate.TabIndex = 39;
            this.dtpHtstartDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpHtstartDate_KeyPress);
            // 
            // txtBmdw
            // 
            this.txtBmdw.Location = new System.Drawing.Point(84, 378);
            this.txtBmdw.Name = "txtBmdw";
            this.txtBmdw.Size = new System.Drawing.Size(81, 21);
            this.txtBmdw.TabIndex = 34;
            this.txtBmdw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBmdw_KeyPress);
            // 
            // dtpRcrq
            // 
            this.dtpRcrq.CustomFormat = "yyyy-MM-dd";
            this.dtpRcrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRcrq.Location = new System.Drawing.Point(84, 352);
            this.dtpRcrq.Name = "dtpRcrq";
            this.dtpRcrq.Size = new System.Drawing.Size(81, 21);
            this.dtpRcrq.TabIndex = 30;
            this.dtpRcrq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpRcrq_KeyPress);
            // 
            // txtJl
            // 
            this.txtJl.Location = new System.Drawing.Point(84, 263);
            this.txtJl.Multiline = true;
            this.txtJl.Name = "txtJl";
            this.txtJl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtJl.Size = new System.Drawing.Size(555, 83);
            this.txtJl.TabIndex = 29;
            // 
            // txtJsrjgx
            // 
            this.txtJsrjgx.Location = new System.Drawing.Point(84, 146);
            this.txtJsrjgx.Name = "txtJsrjgx";
            this.txtJsrjgx.Size = new System.Drawing.Size(556, 21);
            this.txtJsrjgx.TabIndex = 28;
            this.txtJsrjgx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJsrjgx_KeyPress);
            // 
            // txtTc
            // 
            this.txtTc.Location = new System.Drawing.Point(83, 120);
            this.txtTc.Name = "txtTc";
            this.txtTc.Size = new System.Drawing.Size(556, 21);
            this.txtTc.TabIndex = 27;
            this.txtTc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTc_KeyPress);
            // 
            // txtAdress
            // 
            this.txtAdress.Location = new System.Drawing.Point(83, 93);
            this.txtAdress.Name = "txtAdress";
            this.txtAdress.Size = new System.Drawing.Size(375, 21);
            this.txtAdress.TabIndex = 25;
            this.txtAdress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdress_KeyPress);
            this.txtAdress.TextChanged += new System.EventHandler(this.txtAdress_TextChanged);
            // 
            // txtSfhm
            // 
            this.txtSfhm.Location = new System.Drawing.Point(83, 40);
            this.txtSfhm.Name = "txtSfhm";
            this.txtSfhm.Size = new System.Drawing.Size(178, 21);
            this.txtSfhm.TabIndex = 16;
            this.txtSfhm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSfhm_KeyPress);
            // 
            // txtGh
            // 
            this.txtGh.Location = new System.Drawing.Point(84, 14);
            this.txtGh.Name = "txtGh";
            this.txtGh.Size = new System.Drawing.Size(90, 21);
            this.txtGh.TabIndex = 12;
            this.txtGh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGh_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(48, 513);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "备注";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 409);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "合同期限";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 381);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "部门单位";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 355);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "入厂日期";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 264);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "工作经历";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "介绍人及关系";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(48, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "特长";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "现居隹地址";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "身份证号码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "工号";
            // 
            // dGv
            // 
            this.dGv.AllowUserToAddRows = false;
            this.dGv.AllowUserToResizeColumns = false;
            this.dGv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGv.Location = new System.Drawing.Point(9, 68);
            this.dGv.MultiSelect = false;
            this.dGv.Name = "dGv";
            this.dGv.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGv.RowTemplate.Height = 23;
            this.dGv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dGv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGv.Size = new System.Drawing.Size(191, 607);
            this.dGv.TabIndex = 2;
            this.dGv.Enter += new System.EventHandler(this.dGv_Enter);
            this.dGv.SelectionChanged += new System.EventHandler(this.dGv_SelectionChanged);
            // 
            // groupBoxPic
            // 
            this.groupBoxPic.Controls.Add(this.btnImgeBig_five);
            this.groupBoxPic.Controls.Add(this.btnImgeBig_foure);
            this.groupBoxPic.Controls.Add(this.btnImgeBig_three);
            this.groupBoxPic.Controls.Add(this.btnImgeBig_two);
            this.groupBoxPic.Controls.Add(this.btnImgeBig_one);
            this.groupBoxPic.Controls.Add(this.picZyzgz);
            this.groupBoxPic.Controls.Add(this.label24);
            this.groupBoxPic.Controls.Add(this.picByz);
            this.groupBoxPic.Controls.Add(this.label23);
            this.groupBoxPic.Controls.Add(this.picSfz_two);
            this.groupBoxPic.Controls.Add(this.picSfz_one);
            this.groupBoxPic.Controls.Add(this.label22);
            this.groupBoxPic.Controls.Add(this.label21);
            this.groupBoxPic.Controls.Add(this.label20);
            this.groupBoxPic.Controls.Add(this.picphoto);
            this.groupBoxPic.Location = new System.Drawing.Point(859, 57);
            this.groupBoxPic.Name = "groupBoxPic";
            this.groupBoxPic.Size = new System.Drawing.Size(157, 605);
            this.groupBoxPic.TabIndex = 4;
            this.groupBoxPic.TabStop = false;
            // 
            // btnImgeBig_five
            // 
            this.btnImgeBig_five.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImgeBig_five.Image = ((System.Drawing.Image)(resources.GetObject("btnImgeBig_five.Image")));
            this.btnImgeBig_five.Location = new System.Drawing.Point(131, 491);
            this.btnImgeBig_five.Name = "btnImgeBig_five";
            this.btnImgeBig_five.Size = new System.Drawing.Size(21, 18);
            this.btnImgeBig_five.TabIndex = 64;
            this.btnImgeBig_five.UseVisualStyleBackColor = true;
            this.btnImgeBig_five.Click += new System.EventHandler(this.btnImgeBig_five_Click_1);
            // 
            // btnImgeBig_foure
            // 
            this.btnImgeBig_foure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImgeBig_foure.Image = ((System.Drawing.Image)(resources.GetObject("btnImgeBig_foure.Image")));
            this.btnImgeBig_foure.Location = new System.Drawing.Point(131, 374);
            this.btnImgeBig_foure.Name = "btnImgeBig_foure";
            this.btnImgeBig_foure.Size = new System.Drawing.Size(21, 18);
            this.btnImgeBig_foure.TabIndex = 63;
            this.btnImgeBig_foure.UseVisualStyleBackColor = true;
            this.btnImgeBig_foure.Click += new System.EventHandler(this.btnImgeBig_four_Click);
            // 
            // btnImgeBig_three
            // 
            this.btnImgeBig_three.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImgeBig_three.Image = ((System.Drawing.Image)(resources.GetObject("btnImgeBig_three.Image")));
            this.btnImgeBig_three.Location = new System.Drawing.Point(129, 262);
            this.btnImgeBig_three.Name = "btnImgeBig_three";
            this.btnImgeBig_three.Size = new System.Drawing.Size(21, 18);
            this.btnImgeBig_three.TabIndex = 62;
            this.btnImgeBig_three.UseVisualStyleBackColor = true;
            this.btnImgeBig_three.Click += new System.EventHandler(this.btnImgeBig_three_Click);
            // 
            // btnImgeBig_two
            // 
            this.btnImgeBig_two.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImgeBig_two.Image = ((System.Drawing.Image)(resources.GetObject("btnImgeBig_two.Image")));
            this.btnImgeBig_two.Location = new System.Drawing.Point(131, 149);
            this.btnImgeBig_two.Name = "btnImgeBig_two";
            this.btnImgeBig_two.Size = new System.Drawing.Size(21, 18);
            this.btnImgeBig_two.TabIndex = 61;
            this.btnImgeBig_two.UseVisualStyleBackColor = true;
            this.btnImgeBig_two.Click += new System.EventHandler(this.btnImgeBig_two_Click);
            // 
            // btnImgeBig_one
            // 
            this.btnImgeBig_one.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImgeBig_one.Image = ((System.Drawing.Image)(resources.GetObject("btnImgeBig_one.Image")));
            this.btnImgeBig_one.Location = new System.Drawing.Point(129, 9);
            this.btnImgeBig_one.Name = "btnImgeBig_one";
            this.btnImgeBig_one.Size = new System.Drawing.Size(21, 18);
            this.btnImgeBig_one.TabIndex = 60;
            this.btnImgeBig_one.UseVisualStyleBackColor = true;
            this.btnImgeBig_one.Click += new System.EventHandler(this.btnImgeBig_one_Click);
            // 
            // picZyzgz
            // 
            this.picZyzgz.BackColor = System.Drawing.Color.LightBlue;
            this.picZyzgz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picZyzgz.Location = new System.Drawing.Point(1, 513);
            this.picZyzgz.Name = "picZyzgz";
            this.picZyzgz.Size = new System.Drawing.Size(154, 88);
            this.picZyzgz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picZyzgz.TabIndex = 59;
            this.picZyzgz.TabStop = false;
            this.picZyzgz.Click += new System.EventHandler(this.picZyzgz_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(57, 494);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 58;
            this.label24.Text = "计生证";
            // 
            // picByz
            // 
            this.picByz.BackColor = System.Drawing.Color.LightBlue;
            this.picByz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picByz.Location = new System.Drawing.Point(-1, 395);
            this.picByz.Name = "picByz";
            this.picByz.Size = new System.Drawing.Size(156, 90);
            this.picByz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picByz.TabIndex = 57;
            this.picByz.TabStop = false;
            this.picByz.Click += new System.EventHandler(this.picByz_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(45, 378);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 56;
            this.label23.Text = "职业资格证";
            // 
            // picSfz_two
            // 
            this.picSfz_two.BackColor = System.Drawing.Color.LightBlue;
            this.picSfz_two.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSfz_two.Location = new System.Drawing.Point(0, 282);
            this.picSfz_two.Name = "picSfz_two";
            this.picSfz_two.Size = new System.Drawing.Size(153, 89);
            this.picSfz_two.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSfz_two.TabIndex = 55;
            this.picSfz_two.TabStop = false;
            this.picSfz_two.Click += new System.EventHandler(this.picSfz_two_Click);
            // 
            // picSfz_one
            // 
            this.picSfz_one.BackColor = System.Drawing.Color.LightBlue;
            this.picSfz_one.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSfz_one.Location = new System.Drawing.Point(0, 167);
            this.picSfz_one.Name = "picSfz_one";
            this.picSfz_one.Size = new System.Drawing.Size(152, 91);
            this.picSfz_one.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSfz_one.TabIndex = 54;
            this.picSfz_one.TabStop = false;
            this.picSfz_one.Click += new System.EventHandler(this.picSfz_one_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(57, 266);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 53;
            this.label22.Text = "毕业证";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(43, 152);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 52;
            this.label21.Text = "身份证";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(51, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 51;
            this.label20.Text = "员工相片";
            // 
            // picphoto
            // 
            this.picphoto.BackColor = System.Drawing.Color.LightBlue;
            this.picphoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picphoto.ImageLocation = "";
            this.picphoto.Location = new System.Drawing.Point(28, 25);
            this.picphoto.Name = "picphoto";
            this.picphoto.Size = new System.Drawing.Size(97, 122);
            this.picphoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picphoto.TabIndex = 50;
            this.picphoto.TabStop = false;
            this.picphoto.Click += new System.EventHandler(this.picphoto_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 678);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1014, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // openFileImage_pic1
            // 
            this.openFileImage_pic1.FileName = "openFileImage_pic1";
            this.openFileImage_pic1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileImage_FileOk1);
            // 
            // openFileImage_pic2
            // 
            this.openFileImage_pic2.FileName = "openFileImage_pic2";
            this.openFileImage_pic2.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileImage_FileOk2);
            // 
            // openFileImage_pic3
            // 
            this.openFileImage_pic3.FileName = "openFileImage_pic3";
            this.openFileImage_pic3.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileImage_FileOk3);
            // 
            // openFileImage_pic4
            // 
            this.openFileImage_pic4.FileName = "openFileImage_pic4";
            this.openFileImage_pic4.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileImage_FileOk4);
            // 
            // openFileImage_pic5
            // 
            this.openFileImage_pic5.FileName = "openFileImage_pic5";
            this.openFileImage_pic5.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileImage_FileOk5);
            // 
            // FrmPersonal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 700);
            this.Controls.Add(this.groupBoxPic);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.dGv);
            this.Controls.Add(this.groupBoxJL);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPersonal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工信息资料录入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPersonal_FormClosing);
            this.Load += new System.EventHandler(this.FrmPersonal_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxJL.ResumeLayout(false);
            this.groupBoxJL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).EndInit();
            this.groupBoxPic.ResumeLayout(false);
            this.groupBoxPic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZyzgz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picByz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSfz_two)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSfz_one)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picphoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox groupBoxJL;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAdress;
        private System.Windows.Forms.TextBox txtSfhm;
        private System.Windows.Forms.TextBox txtGh;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpHtEndate;
        private System.Windows.Forms.DateTimePicker dtpHtstartDate;
        private System.Windows.Forms.TextBox txtBmdw;
        private System.Windows.Forms.DateTimePicker dtpRcrq;
        private System.Windows.Forms.TextBox txtJl;
        private System.Windows.Forms.TextBox txtJsrjgx;
        private System.Windows.Forms.TextBox txtTc;
        private System.Windows.Forms.TextBox txtMark;
        private System.Windows.Forms.TextBox txtZwjl;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbXl;
        private System.Windows.Forms.ComboBox cmbXb;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtDQ;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtJg;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridView dGv;
        private System.Windows.Forms.GroupBox groupBoxPic;
        private System.Windows.Forms.PictureBox picZyzgz;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox picByz;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox picSfz_two;
        private System.Windows.Forms.PictureBox picSfz_one;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox picphoto;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbZcgz;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DateTimePicker dtpJzzEndate;
        private System.Windows.Forms.DateTimePicker dtpJzzStartDate;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtPzr;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtLuo;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtChong;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtHcw;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtSie;
        private System.Windows.Forms.Button btnExcel;

        private string strPath1 = "";
        private string strPath2 = "";
        private string strPath3 = "";
        private string strPath4 = "";
        private string strPath5 = "";
        private string destPath = Application.StartupPath + @"\Picture";
        private System.Windows.Forms.Button btnCz;
        private ERP.SqlBaseClass G_SqlClass = new ERP.SqlBaseClass();
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPreviou;
        private System.Windows.Forms.DateTimePicker txtCsrq;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.OpenFileDialog openFileImage_pic1;
        private System.Windows.Forms.OpenFileDialog openFileImage_pic2;
        private System.Windows.Forms.OpenFileDialog openFileImage_pic3;
        private System.Windows.Forms.OpenFileDialog openFileImage_pic4;
        private System.Windows.Forms.OpenFileDialog openFileImage_pic5;
        private System.Windows.Forms.Button btnImgeBig_one;
        private System.Windows.Forms.Button btnImgeBig_five;
        private System.Windows.Forms.Button btnImgeBig_foure;
        private System.Windows.Forms.Button btnImgeBig_three;
        private System.Windows.Forms.Button btnImgeBig_two;
        private System.Windows.Forms.TextBox txtSyq;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtHz;
        private System.Windows.Forms.TextBox txtHyzk;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox txtSs;
        private System.Windows.Forms.ComboBox txtLs;
        private System.Windows.Forms.TextBox txtZzmm;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtZyjl;



        private string txtGh1;
        private string txtName1;
        private string txtJg1;
        private string txtDQ1;
        private string txtSfhm1;
        private DateTime txtCsrq1;
        private string cmbXb1;
        private string cmbXl1;
        private string txtAdress1;
        private string txtHyzk1;
        private string txtHz1;
        private string txtZZmm1;
        private string txtSs1;
        private string txtLs1;
        private string txtPhone1;
        private string txtTc1;
        private string txtJsrjgx1;
        private string txtZyjl_one;
        private string txtJl1;
        private DateTime dtpRcrq1;
        private string cmbZcgz1;
        private string txtSyq1;
        private string txtPzr1;
        private string txtBmdw1;
        private string txtChong1;
        private string txtLuo1;
        private string txtSie1;
        private string txtHcw1;
        private DateTime dtpHtstartDate1;
        private DateTime dtpHtEndate1;
        private DateTime dtpJzzStartDate1;
        private DateTime dtpJzzEndate1;
        private string txtZwjl1;
        private string txtMark1;
        private Byte[] picphoto1;
        private Byte[] picSfz_one1;
        private Byte[] picSfz_two1;
        private Byte[] picByz1;
        private Byte[] picZyzgz1;
        #region 声明全局变量
        private string Gh
        {
            set
            {
                txtGh1 = value;
            }
            get
            {
                return txtGh1;
            }
        }
        private string name
        {
            set
            {
                txtName1 = value;
            }
            get
            {
                return txtName1;
            }

        }
        private string Jg
        {
            set
            {
                txtJg1 = value;
            }
            get
            {
                return txtJg1;
            }
        }
        private string DQ
        {
            set
            {
                txtDQ1 = value;
            }
            get
            {
                return txtDQ1;
            }

        }
        private string Sfhm
        {
            set
            {
                txtSfhm1 = value;
            }
            get
            {
                return txtSfhm1;
            }

        }
        private DateTime Csrq
        {
            set
            {
                txtCsrq1 = value;
            }
            get
            {
                return txtCsrq1;
            }

        }
        private string Xb
        {
            set
            {
                cmbXb1 = value;
            }
            get
            {
                return cmbXb1;
            }
        }
        private string XL
        {
            set
            {
                cmbXl1 = value;
            }
            get
            {
                return cmbXl1;
            }
        }

        private string Hyzk
        {
            set
            {
                txtHyzk1 = value;
            }
            get
            {
                return txtHyzk1;
            }

        }
        private string Hz
        {
            set
            {
                txtHz1 = value;
            }
            get
            {
                return txtHz1;
            }

        }
        private string Zzmm
        {
            set
            {
                txtZZmm1 = value;
            }
            get
            {
                return txtZZmm1;
            }
        }
        private string Ss
        {
            set
            {
                txtSs1 = value;
            }
            get
            {
                return txtSs1;
            }
        }
        private string Ls
        {
            set
            {
                txtLs1 = value;
            }
            get
            {
                return txtLs1;
            }
        }
        private string Adress
        {
            set
            {
                txtAdress1 = value;
            }
            get
            {
                return txtAdress1;
            }

        }
        private string Phone
        {
            set
            {
                txtPhone1 = value;
            }
            get
            {
                return txtPhone1;
            }
        }
        private string Tc
        {
            set
            {
                txtTc1 = value;
            }
            get
            {
                return txtTc1;
            }

        }
        private string Jsrjgx
        {
            set
            {
                txtJsrjgx1 = value;
            }
            get
            {
                return txtJsrjgx1;
            }

        }
        private string Zyjl
        {
            set
            {
                txtZyjl_one = value;
            }
            get
            {
                return txtZyjl_one;
            }

        }
        private string JL
        {
            set
            {
                txtJl1 = value;
            }
            get
            {
                return txtJl1;
            }
        }
        private DateTime Rcrq
        {
            set
            {
                dtpRcrq1 = value;
            }
            get
            {
                return dtpRcrq1;
            }

        }

        private string Zcgz
        {
            set
            {
                cmbZcgz1 = value;
            }
            get
            {
                return cmbZcgz1;
            }
        }
        private string Syq
        {
            set
            {
                txtSyq1 = value;
            }
            get
            {
                return txtSyq1;
            }
        }
        private string Pzr
        {
            set
            {
                txtPzr1 = value;
            }
            get
            {
                return txtPzr1;
            }
        }

        private string Bmdw
        {
            set
            {
                txtBmdw1 = value;
            }
            get
            {
                return txtBmdw1;
            }

        }
        private string Chong
        {
            set
            {
                txtChong1 = value;
            }
            get
            {
                return txtChong1;
            }

        }
        private string Luo
        {
            set
            {
                txtLuo1 = value;
            }
            get
            {
                return txtLuo1;
            }
        }
        private string Sie
        {
            set
            {
                txtSie1 = value;
            }
            get
            {
                return txtSie1;
            }
        }
        private string Hcw
        {
            set
            {
                txtHcw1 = value;
            }
            get
            {
                return txtHcw1;
            }
        }

        private DateTime HtstartDate
        {
            set
            {
                dtpHtstartDate1 = value;
            }
            get
            {
                return dtpHtstartDate1;
            }

        }

        private DateTime HtEndate
        {
            set
            {
                dtpHtEndate1 = value;
            }
            get
            {
                return dtpHtEndate1;
            }

        }
        private DateTime JzzStartDate
        {
            set
            {
                dtpJzzStartDate1 = value;
            }
            get
            {
                return dtpJzzStartDate1;
            }
        }

        private DateTime JzzEndate
        {
            set
            {
                dtpJzzEndate1 = value;
            }
            get
            {
                return dtpJzzEndate1;
            }
        }

        private string Zwjl
        {
            set
            {
                txtZwjl1 = value;
            }
            get
            {
                return txtZwjl1;
            }
        }
        private string Mark
        {
            set
            {
                txtMark1 = value;
            }
            get
            {
                return txtMark1;
            }

        }

        private Byte[] pic1
        {
            set
            {
                picphoto1 = value;
            }
            get
            {
                return picphoto1;
            }

        }
        private Byte[] pic2
        {
            set
            {
                picSfz_one1 = value;
            }
            get
            {
                return picSfz_one1;
            }

        }
        private Byte[] pic3
        {
            set
            {
                picSfz_two1 = value;
            }
            get
            {
                return picSfz_two1;
            }
        }
        private Byte[] pic4
        {
            set
            {
                picByz1 = value;
            }
            get
            {
                return picByz1;
            }

        }
        private Byte[] pic5
        {
            set
            {
                picZyzgz1 = value;
            }
            get
            {
                return picZyzgz1;
            }
        }
        #endregion




    }
}
