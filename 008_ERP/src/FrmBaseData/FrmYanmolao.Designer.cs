namespace ERP.FrmBaseData
{
    partial class FrmYanmolao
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
            this.tabControlYanmulao = new System.Windows.Forms.TabControl();
            this.tabPageMlone = new System.Windows.Forms.TabPage();
            this.txtYwpm = new System.Windows.Forms.TextBox();
            this.txtZwpm = new System.Windows.Forms.TextBox();
            this.checkStop = new System.Windows.Forms.CheckBox();
            this.txtGys = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLh = new System.Windows.Forms.TextBox();
            this.groupBox_Gs = new System.Windows.Forms.GroupBox();
            this.txtPp = new System.Windows.Forms.TextBox();
            this.txtGgtwo = new System.Windows.Forms.TextBox();
            this.txtGgone = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageMltwo = new System.Windows.Forms.TabPage();
            this.dTpChangeDate = new System.Windows.Forms.DateTimePicker();
            this.dTpstartDate = new System.Windows.Forms.DateTimePicker();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.dd = new System.Windows.Forms.TextBox();
            this.MM = new System.Windows.Forms.TextBox();
            this.Yyyy = new System.Windows.Forms.TextBox();
            this.txtZzcztime = new System.Windows.Forms.TextBox();
            this.txtCgcztime = new System.Windows.Forms.TextBox();
            this.txtPzzl = new System.Windows.Forms.TextBox();
            this.txtZtl = new System.Windows.Forms.TextBox();
            this.txtKyl = new System.Windows.Forms.TextBox();
            this.txtZsdl = new System.Windows.Forms.TextBox();
            this.txtAncl = new System.Windows.Forms.TextBox();
            this.txtCw = new System.Windows.Forms.TextBox();
            this.txtKcl = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbKcwzName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbKcdwName = new System.Windows.Forms.TextBox();
            this.cmbBzdwName = new System.Windows.Forms.TextBox();
            this.cmbKcdw = new System.Windows.Forms.ComboBox();
            this.cmbBzdw = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbABC = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.bntExit = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dGv = new System.Windows.Forms.DataGridView();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbZflName = new System.Windows.Forms.TextBox();
            this.cmbDflName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbZfl = new MultiColumnComboBox();
            this.cmbDfl = new ComboBoxA();
            this.cmbKcwz = new ComboBoxA();
            this.tabControlYanmulao.SuspendLayout();
            this.tabPageMlone.SuspendLayout();
            this.groupBox_Gs.SuspendLayout();
            this.tabPageMltwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlYanmulao
            // 
            this.tabControlYanmulao.Controls.Add(this.tabPageMlone);
            this.tabControlYanmulao.Controls.Add(this.tabPageMltwo);
            this.tabControlYanmulao.Font = new System.Drawing.Font("宋体", 10.5F);
            this.tabControlYanmulao.Location = new System.Drawing.Point(252, 68);
            this.tabControlYanmulao.Name = "tabControlYanmulao";
            this.tabControlYanmulao.Padding = new System.Drawing.Point(78, 6);
            this.tabControlYanmulao.SelectedIndex = 0;
            this.tabControlYanmulao.Size = new System.Drawing.Size(539, 401);
            this.tabControlYanmulao.TabIndex = 10;
            // 
            // tabPageMlone
            // 
            this.tabPageMlone.Controls.Add(this.txtYwpm);
            this.tabPageMlone.Controls.Add(this.txtZwpm);
            this.tabPageMlone.Controls.Add(this.checkStop);
            this.tabPageMlone.Controls.Add(this.txtGys);
            this.tabPageMlone.Controls.Add(this.txtRemark);
            this.tabPageMlone.Controls.Add(this.label7);
            this.tabPageMlone.Controls.Add(this.label8);
            this.tabPageMlone.Controls.Add(this.txtLh);
            this.tabPageMlone.Controls.Add(this.groupBox_Gs);
            this.tabPageMlone.Controls.Add(this.label3);
            this.tabPageMlone.Controls.Add(this.label2);
            this.tabPageMlone.Controls.Add(this.label1);
            this.tabPageMlone.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageMlone.Location = new System.Drawing.Point(4, 29);
            this.tabPageMlone.Name = "tabPageMlone";
            this.tabPageMlone.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMlone.Size = new System.Drawing.Size(531, 368);
            this.tabPageMlone.TabIndex = 0;
            this.tabPageMlone.Text = "原物料基本资料 1";
            this.tabPageMlone.UseVisualStyleBackColor = true;
            // 
            // txtYwpm
            // 
            this.txtYwpm.Location = new System.Drawing.Point(77, 55);
            this.txtYwpm.Name = "txtYwpm";
            this.txtYwpm.Size = new System.Drawing.Size(368, 22);
            this.txtYwpm.TabIndex = 2;
            // 
            // txtZwpm
            // 
            this.txtZwpm.Location = new System.Drawing.Point(77, 31);
            this.txtZwpm.Name = "txtZwpm";
            this.txtZwpm.Size = new System.Drawing.Size(368, 22);
            this.txtZwpm.TabIndex = 1;
            // 
            // checkStop
            // 
            this.checkStop.AutoSize = true;
            this.checkStop.Font = new System.Drawing.Font("宋体", 10.5F);
            this.checkStop.Location = new System.Drawing.Point(59, 329);
            this.checkStop.Name = "checkStop";
            this.checkStop.Size = new System.Drawing.Size(54, 18);
            this.checkStop.TabIndex = 7;
            this.checkStop.Text = "停用";
            this.checkStop.UseVisualStyleBackColor = true;
            // 
            // txtGys
            // 
            this.txtGys.AcceptsReturn = true;
            this.txtGys.AllowDrop = true;
            this.txtGys.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtGys.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGys.Location = new System.Drawing.Point(360, 248);
            this.txtGys.Multiline = true;
            this.txtGys.Name = "txtGys";
            this.txtGys.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtGys.Size = new System.Drawing.Size(159, 70);
            this.txtGys.TabIndex = 8;
            this.txtGys.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGys_KeyPress);
            // 
            // txtRemark
            // 
            this.txtRemark.AcceptsReturn = true;
            this.txtRemark.AllowDrop = true;
            this.txtRemark.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtRemark.Location = new System.Drawing.Point(61, 248);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRemark.Size = new System.Drawing.Size(159, 70);
            this.txtRemark.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label7.Location = new System.Drawing.Point(309, 248);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 7;
            this.label7.Text = "供应商：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label8.Location = new System.Drawing.Point(26, 248);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 6;
            this.label8.Text = "备注：";
            // 
            // txtLh
            // 
            this.txtLh.Location = new System.Drawing.Point(77, 8);
            this.txtLh.Name = "txtLh";
            this.txtLh.Size = new System.Drawing.Size(106, 22);
            this.txtLh.TabIndex = 0;
            // 
            // groupBox_Gs
            // 
            this.groupBox_Gs.Controls.Add(this.txtPp);
            this.groupBox_Gs.Controls.Add(this.txtGgtwo);
            this.groupBox_Gs.Controls.Add(this.txtGgone);
            this.groupBox_Gs.Controls.Add(this.label6);
            this.groupBox_Gs.Controls.Add(this.label5);
            this.groupBox_Gs.Controls.Add(this.label4);
            this.groupBox_Gs.Font = new System.Drawing.Font("宋体", 10.5F);
            this.groupBox_Gs.Location = new System.Drawing.Point(19, 81);
            this.groupBox_Gs.Name = "groupBox_Gs";
            this.groupBox_Gs.Size = new System.Drawing.Size(509, 129);
            this.groupBox_Gs.TabIndex = 3;
            this.groupBox_Gs.TabStop = false;
            this.groupBox_Gs.Text = "规格描述";
            // 
            // txtPp
            // 
            this.txtPp.AcceptsReturn = true;
            this.txtPp.AllowDrop = true;
            this.txtPp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtPp.Location = new System.Drawing.Point(341, 47);
            this.txtPp.Multiline = true;
            this.txtPp.Name = "txtPp";
            this.txtPp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPp.Size = new System.Drawing.Size(159, 70);
            this.txtPp.TabIndex = 5;
            // 
            // txtGgtwo
            // 
            this.txtGgtwo.AcceptsReturn = true;
            this.txtGgtwo.AllowDrop = true;
            this.txtGgtwo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtGgtwo.Location = new System.Drawing.Point(175, 47);
            this.txtGgtwo.Multiline = true;
            this.txtGgtwo.Name = "txtGgtwo";
            this.txtGgtwo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtGgtwo.Size = new System.Drawing.Size(159, 70);
            this.txtGgtwo.TabIndex = 4;
            // 
            // txtGgone
            // 
            this.txtGgone.AcceptsReturn = true;
            this.txtGgone.AllowDrop = true;
            this.txtGgone.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtGgone.Location = new System.Drawing.Point(10, 47);
            this.txtGgone.Multiline = true;
            this.txtGgone.Name = "txtGgone";
            this.txtGgone.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtGgone.Size = new System.Drawing.Size(159, 70);
            this.txtGgone.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label6.Location = new System.Drawing.Point(336, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "品牌：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label5.Location = new System.Drawing.Point(187, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "规格 2：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label4.Location = new System.Drawing.Point(6, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "规格 1：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label3.Location = new System.Drawing.Point(11, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "英文品名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label2.Location = new System.Drawing.Point(10, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "中文品名：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label1.Location = new System.Drawing.Point(31, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "料 号：";
            // 
            // tabPageMltwo
            // 
            this.tabPageMltwo.Controls.Add(this.cmbKcwz);
            this.tabPageMltwo.Controls.Add(this.dTpChangeDate);
            this.tabPageMltwo.Controls.Add(this.dTpstartDate);
            this.tabPageMltwo.Controls.Add(this.label46);
            this.tabPageMltwo.Controls.Add(this.label45);
            this.tabPageMltwo.Controls.Add(this.label44);
            this.tabPageMltwo.Controls.Add(this.label43);
            this.tabPageMltwo.Controls.Add(this.label42);
            this.tabPageMltwo.Controls.Add(this.label39);
            this.tabPageMltwo.Controls.Add(this.label38);
            this.tabPageMltwo.Controls.Add(this.label37);
            this.tabPageMltwo.Controls.Add(this.label36);
            this.tabPageMltwo.Controls.Add(this.label35);
            this.tabPageMltwo.Controls.Add(this.label34);
            this.tabPageMltwo.Controls.Add(this.label33);
            this.tabPageMltwo.Controls.Add(this.label32);
            this.tabPageMltwo.Controls.Add(this.label31);
            this.tabPageMltwo.Controls.Add(this.dd);
            this.tabPageMltwo.Controls.Add(this.MM);
            this.tabPageMltwo.Controls.Add(this.Yyyy);
            this.tabPageMltwo.Controls.Add(this.txtZzcztime);
            this.tabPageMltwo.Controls.Add(this.txtCgcztime);
            this.tabPageMltwo.Controls.Add(this.txtPzzl);
            this.tabPageMltwo.Controls.Add(this.txtZtl);
            this.tabPageMltwo.Controls.Add(this.txtKyl);
            this.tabPageMltwo.Controls.Add(this.txtZsdl);
            this.tabPageMltwo.Controls.Add(this.txtAncl);
            this.tabPageMltwo.Controls.Add(this.txtCw);
            this.tabPageMltwo.Controls.Add(this.txtKcl);
            this.tabPageMltwo.Controls.Add(this.label19);
            this.tabPageMltwo.Controls.Add(this.label18);
            this.tabPageMltwo.Controls.Add(this.label17);
            this.tabPageMltwo.Controls.Add(this.cmbKcwzName);
            this.tabPageMltwo.Controls.Add(this.label16);
            this.tabPageMltwo.Controls.Add(this.label15);
            this.tabPageMltwo.Controls.Add(this.cmbKcdwName);
            this.tabPageMltwo.Controls.Add(this.cmbBzdwName);
            this.tabPageMltwo.Controls.Add(this.cmbKcdw);
            this.tabPageMltwo.Controls.Add(this.cmbBzdw);
            this.tabPageMltwo.Controls.Add(this.label14);
            this.tabPageMltwo.Controls.Add(this.label13);
            this.tabPageMltwo.Controls.Add(this.txtPrice);
            this.tabPageMltwo.Controls.Add(this.label12);
            this.tabPageMltwo.Controls.Add(this.cmbABC);
            this.tabPageMltwo.Controls.Add(this.label11);
            this.tabPageMltwo.Controls.Add(this.label10);
            this.tabPageMltwo.Controls.Add(this.label9);
            this.tabPageMltwo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageMltwo.Location = new System.Drawing.Point(4, 29);
            this.tabPageMltwo.Name = "tabPageMltwo";
            this.tabPageMltwo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMltwo.Size = new System.Drawing.Size(531, 368);
            this.tabPageMltwo.TabIndex = 1;
            this.tabPageMltwo.Text = "原物料基本资料 2";
            this.tabPageMltwo.UseVisualStyleBackColor = true;
            // 
            // dTpChangeDate
            // 
            this.dTpChangeDate.CustomFormat = "yyyy-MM-dd";
            this.dTpChangeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTpChangeDate.Location = new System.Drawing.Point(71, 51);
            this.dTpChangeDate.Name = "dTpChangeDate";
            this.dTpChangeDate.ShowUpDown = true;
            this.dTpChangeDate.Size = new System.Drawing.Size(104, 23);
            this.dTpChangeDate.TabIndex = 12;
            this.dTpChangeDate.ValueChanged += new System.EventHandler(this.dTpChangeDate_ValueChanged_1);
            // 
            // dTpstartDate
            // 
            this.dTpstartDate.CustomFormat = "yyyy-MM-dd";
            this.dTpstartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTpstartDate.Location = new System.Drawing.Point(71, 18);
            this.dTpstartDate.Name = "dTpstartDate";
            this.dTpstartDate.ShowUpDown = true;
            this.dTpstartDate.Size = new System.Drawing.Size(105, 23);
            this.dTpstartDate.TabIndex = 11;
            this.dTpstartDate.Value = new System.DateTime(2009, 1, 4, 0, 0, 0, 0);
            this.dTpstartDate.ValueChanged += new System.EventHandler(this.dTpstartDate_ValueChanged_1);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(490, 311);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(21, 14);
            this.label46.TabIndex = 46;
            this.label46.Text = "天";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(491, 275);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(21, 14);
            this.label45.TabIndex = 45;
            this.label45.Text = "天";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(490, 131);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(21, 14);
            this.label44.TabIndex = 44;
            this.label44.Text = "桶";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(490, 94);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 14);
            this.label43.TabIndex = 43;
            this.label43.Text = "公斤";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(490, 21);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(35, 14);
            this.label42.TabIndex = 42;
            this.label42.Text = "公斤";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(282, 311);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(105, 14);
            this.label39.TabIndex = 41;
            this.label39.Text = "制造前置时间：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(282, 275);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(105, 14);
            this.label38.TabIndex = 40;
            this.label38.Text = "采购前置时间：";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(310, 237);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 14);
            this.label37.TabIndex = 39;
            this.label37.Text = "品检中量：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(324, 201);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(63, 14);
            this.label36.TabIndex = 38;
            this.label36.Text = "在途量：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(324, 165);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(63, 14);
            this.label35.TabIndex = 37;
            this.label35.Text = "可用量：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(317, 131);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 14);
            this.label34.TabIndex = 36;
            this.label34.Text = "最小订量:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(324, 94);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 14);
            this.label33.TabIndex = 35;
            this.label33.Text = "安全量：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(338, 59);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(49, 14);
            this.label32.TabIndex = 34;
            this.label32.Text = "仓位：";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(324, 21);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 14);
            this.label31.TabIndex = 33;
            this.label31.Text = "库存量：";
            // 
            // dd
            // 
            this.dd.Location = new System.Drawing.Point(207, 315);
            this.dd.Name = "dd";
            this.dd.Size = new System.Drawing.Size(50, 23);
            this.dd.TabIndex = 22;
            // 
            // MM
            // 
            this.MM.Location = new System.Drawing.Point(151, 315);
            this.MM.Name = "MM";
            this.MM.Size = new System.Drawing.Size(50, 23);
            this.MM.TabIndex = 21;
            // 
            // Yyyy
            // 
            this.Yyyy.Location = new System.Drawing.Point(99, 315);
            this.Yyyy.Name = "Yyyy";
            this.Yyyy.Size = new System.Drawing.Size(50, 23);
            this.Yyyy.TabIndex = 20;
            // 
            // txtZzcztime
            // 
            this.txtZzcztime.Location = new System.Drawing.Point(387, 306);
            this.txtZzcztime.Name = "txtZzcztime";
            this.txtZzcztime.Size = new System.Drawing.Size(100, 23);
            this.txtZzcztime.TabIndex = 31;
            this.txtZzcztime.Text = "0";
            this.txtZzcztime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCgcztime
            // 
            this.txtCgcztime.Location = new System.Drawing.Point(387, 270);
            this.txtCgcztime.Name = "txtCgcztime";
            this.txtCgcztime.Size = new System.Drawing.Size(100, 23);
            this.txtCgcztime.TabIndex = 30;
            this.txtCgcztime.Text = "0";
            this.txtCgcztime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPzzl
            // 
            this.txtPzzl.Location = new System.Drawing.Point(387, 234);
            this.txtPzzl.Name = "txtPzzl";
            this.txtPzzl.Size = new System.Drawing.Size(100, 23);
            this.txtPzzl.TabIndex = 29;
            this.txtPzzl.Text = "0.00";
            this.txtPzzl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtZtl
            // 
            this.txtZtl.Location = new System.Drawing.Point(387, 198);
            this.txtZtl.Name = "txtZtl";
            this.txtZtl.Size = new System.Drawing.Size(100, 23);
            this.txtZtl.TabIndex = 28;
            this.txtZtl.Text = "0.00";
            this.txtZtl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKyl
            // 
            this.txtKyl.Location = new System.Drawing.Point(387, 162);
            this.txtKyl.Name = "txtKyl";
            this.txtKyl.Size = new System.Drawing.Size(100, 23);
            this.txtKyl.TabIndex = 27;
            this.txtKyl.Text = "0.00";
            this.txtKyl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtZsdl
            // 
            this.txtZsdl.Location = new System.Drawing.Point(387, 126);
            this.txtZsdl.Name = "txtZsdl";
            this.txtZsdl.Size = new System.Drawing.Size(100, 23);
            this.txtZsdl.TabIndex = 26;
            this.txtZsdl.Text = "0";
            this.txtZsdl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAncl
            // 
            this.txtAncl.Location = new System.Drawing.Point(387, 90);
            this.txtAncl.Name = "txtAncl";
            this.txtAncl.Size = new System.Drawing.Size(100, 23);
            this.txtAncl.TabIndex = 25;
            this.txtAncl.Text = "0.00";
            this.txtAncl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCw
            // 
            this.txtCw.Location = new System.Drawing.Point(387, 54);
            this.txtCw.Name = "txtCw";
            this.txtCw.Size = new System.Drawing.Size(100, 23);
            this.txtCw.TabIndex = 24;
            // 
            // txtKcl
            // 
            this.txtKcl.Location = new System.Drawing.Point(387, 18);
            this.txtKcl.Name = "txtKcl";
            this.txtKcl.Size = new System.Drawing.Size(100, 23);
            this.txtKcl.TabIndex = 23;
            this.txtKcl.Text = "0.00";
            this.txtKcl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(236, 298);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 14);
            this.label19.TabIndex = 20;
            this.label19.Text = "日";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(180, 298);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 14);
            this.label18.TabIndex = 19;
            this.label18.Text = "月";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(116, 298);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(21, 14);
            this.label17.TabIndex = 18;
            this.label17.Text = "年";
            // 
            // cmbKcwzName
            // 
            this.cmbKcwzName.Location = new System.Drawing.Point(151, 262);
            this.cmbKcwzName.Name = "cmbKcwzName";
            this.cmbKcwzName.Size = new System.Drawing.Size(100, 23);
            this.cmbKcwzName.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 314);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 15;
            this.label16.Text = "盘点周期：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 266);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 14);
            this.label15.TabIndex = 14;
            this.label15.Text = "库存位置：";
            // 
            // cmbKcdwName
            // 
            this.cmbKcdwName.Location = new System.Drawing.Point(120, 212);
            this.cmbKcdwName.Name = "cmbKcdwName";
            this.cmbKcdwName.Size = new System.Drawing.Size(100, 23);
            this.cmbKcdwName.TabIndex = 18;
            this.cmbKcdwName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbBzdwName
            // 
            this.cmbBzdwName.Location = new System.Drawing.Point(6, 212);
            this.cmbBzdwName.Name = "cmbBzdwName";
            this.cmbBzdwName.Size = new System.Drawing.Size(100, 23);
            this.cmbBzdwName.TabIndex = 17;
            this.cmbBzdwName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbKcdw
            // 
            this.cmbKcdw.FormattingEnabled = true;
            this.cmbKcdw.Location = new System.Drawing.Point(120, 184);
            this.cmbKcdw.Name = "cmbKcdw";
            this.cmbKcdw.Size = new System.Drawing.Size(61, 22);
            this.cmbKcdw.TabIndex = 16;
            // 
            // cmbBzdw
            // 
            this.cmbBzdw.FormattingEnabled = true;
            this.cmbBzdw.Location = new System.Drawing.Point(46, 184);
            this.cmbBzdw.Name = "cmbBzdw";
            this.cmbBzdw.Size = new System.Drawing.Size(61, 22);
            this.cmbBzdw.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(115, 158);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 14);
            this.label14.TabIndex = 9;
            this.label14.Text = "库存单位";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(47, 158);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 8;
            this.label13.Text = "包装单位";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(71, 117);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 23);
            this.txtPrice.TabIndex = 14;
            this.txtPrice.Text = "0.00";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(29, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 14);
            this.label12.TabIndex = 6;
            this.label12.Text = "单价：";
            // 
            // cmbABC
            // 
            this.cmbABC.FormattingEnabled = true;
            this.cmbABC.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
            this.cmbABC.Location = new System.Drawing.Point(72, 84);
            this.cmbABC.Name = "cmbABC";
            this.cmbABC.Size = new System.Drawing.Size(61, 22);
            this.cmbABC.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.TabIndex = 2;
            this.label11.Text = "ABC动态：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 1;
            this.label10.Text = "异动日期：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "建档日期：";
            // 
            // bntExit
            // 
            this.bntExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bntExit.Image = global::ERP.Properties.Resources.exit1;
            this.bntExit.Location = new System.Drawing.Point(725, 8);
            this.bntExit.Name = "bntExit";
            this.bntExit.Size = new System.Drawing.Size(60, 53);
            this.bntExit.TabIndex = 92;
            this.bntExit.UseVisualStyleBackColor = true;
            this.bntExit.Click += new System.EventHandler(this.bntExit_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancle.Image = global::ERP.Properties.Resources.cancle;
            this.btnCancle.Location = new System.Drawing.Point(658, 8);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(60, 53);
            this.btnCancle.TabIndex = 91;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Image = global::ERP.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(591, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 53);
            this.btnSave.TabIndex = 90;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Image = global::ERP.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(524, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 53);
            this.btnPrint.TabIndex = 89;
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // btnQuery
            // 
            this.btnQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnQuery.Image = global::ERP.Properties.Resources.query;
            this.btnQuery.Location = new System.Drawing.Point(457, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 53);
            this.btnQuery.TabIndex = 88;
            this.btnQuery.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Image = global::ERP.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(390, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 53);
            this.btnDelete.TabIndex = 87;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEdit.Image = global::ERP.Properties.Resources.edit;
            this.btnEdit.Location = new System.Drawing.Point(323, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 53);
            this.btnEdit.TabIndex = 86;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.Image = global::ERP.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(256, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 53);
            this.btnAdd.TabIndex = 85;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dGv
            // 
            this.dGv.AllowUserToAddRows = false;
            this.dGv.AllowUserToResizeColumns = false;
            this.dGv.AllowUserToResizeRows = false;
            this.dGv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dGv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv.Location = new System.Drawing.Point(9, 139);
            this.dGv.Name = "dGv";
            this.dGv.ReadOnly = true;
            this.dGv.RowHeadersWidth = 4;
            this.dGv.RowTemplate.Height = 23;
            this.dGv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dGv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGv.Size = new System.Drawing.Size(237, 330);
            this.dGv.TabIndex = 84;
            this.dGv.SelectionChanged += new System.EventHandler(this.dGv_SelectionChanged);
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(419, 21);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(100, 21);
            this.textBox16.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(185, 298);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 14);
            this.label20.TabIndex = 20;
            this.label20.Text = "单价：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(142, 298);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 14);
            this.label21.TabIndex = 19;
            this.label21.Text = "单价：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(100, 298);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 14);
            this.label22.TabIndex = 18;
            this.label22.Text = "单价：";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(151, 263);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(100, 21);
            this.textBox17.TabIndex = 17;
            // 
            // comboBox5
            // 
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(88, 262);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(61, 20);
            this.comboBox5.TabIndex = 16;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 314);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 14);
            this.label23.TabIndex = 15;
            this.label23.Text = "异动日期：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 265);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 14);
            this.label24.TabIndex = 14;
            this.label24.Text = "异动日期：";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(131, 212);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(100, 21);
            this.textBox18.TabIndex = 13;
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(13, 212);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(100, 21);
            this.textBox19.TabIndex = 12;
            // 
            // comboBox6
            // 
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(131, 184);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(61, 20);
            this.comboBox6.TabIndex = 11;
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(32, 184);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(61, 20);
            this.comboBox7.TabIndex = 10;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(142, 158);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(49, 14);
            this.label25.TabIndex = 9;
            this.label25.Text = "单价：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(50, 158);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 14);
            this.label26.TabIndex = 8;
            this.label26.Text = "单价：";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(71, 117);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(100, 21);
            this.textBox20.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(29, 120);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 14);
            this.label27.TabIndex = 6;
            this.label27.Text = "单价：";
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(72, 84);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(61, 20);
            this.comboBox8.TabIndex = 5;
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(71, 51);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(100, 21);
            this.textBox21.TabIndex = 4;
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(71, 18);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(100, 21);
            this.textBox22.TabIndex = 3;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 87);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 14);
            this.label28.TabIndex = 2;
            this.label28.Text = "ABC动态：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 55);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 14);
            this.label29.TabIndex = 1;
            this.label29.Text = "异动日期：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "建档日期：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbZfl);
            this.groupBox2.Controls.Add(this.cmbDfl);
            this.groupBox2.Controls.Add(this.cmbZflName);
            this.groupBox2.Controls.Add(this.cmbDflName);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.groupBox2.Location = new System.Drawing.Point(7, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(241, 80);
            this.groupBox2.TabIndex = 94;
            this.groupBox2.TabStop = false;
            // 
            // cmbZflName
            // 
            this.cmbZflName.Enabled = false;
            this.cmbZflName.Location = new System.Drawing.Point(123, 47);
            this.cmbZflName.Name = "cmbZflName";
            this.cmbZflName.Size = new System.Drawing.Size(113, 23);
            this.cmbZflName.TabIndex = 9;
            // 
            // cmbDflName
            // 
            this.cmbDflName.Enabled = false;
            this.cmbDflName.Location = new System.Drawing.Point(123, 20);
            this.cmbDflName.Name = "cmbDflName";
            this.cmbDflName.Size = new System.Drawing.Size(114, 23);
            this.cmbDflName.TabIndex = 8;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(2, 51);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(72, 16);
            this.label41.TabIndex = 2;
            this.label41.Text = "中分类：";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(2, 24);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(72, 16);
            this.label40.TabIndex = 1;
            this.label40.Text = "大分类：";
            // 
            // cmbZfl
            // 
            this.cmbZfl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbZfl.FormattingEnabled = true;
            this.cmbZfl.Location = new System.Drawing.Point(60, 48);
            this.cmbZfl.Name = "cmbZfl";
            this.cmbZfl.Size = new System.Drawing.Size(59, 24);
            this.cmbZfl.TabIndex = 7;
            this.cmbZfl.SelectedIndexChanged += new System.EventHandler(this.cmbZfl_SelectedIndexChanged);
            // 
            // cmbDfl
            // 
            this.cmbDfl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDfl.FormattingEnabled = true;
            this.cmbDfl.Location = new System.Drawing.Point(60, 19);
            this.cmbDfl.Name = "cmbDfl";
            this.cmbDfl.Size = new System.Drawing.Size(60, 24);
            this.cmbDfl.TabIndex = 6;
            this.cmbDfl.SelectedIndexChanged += new System.EventHandler(this.cmbDfl_SelectedIndexChanged);
            // 
            // cmbKcwz
            // 
            this.cmbKcwz.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbKcwz.FormattingEnabled = true;
            this.cmbKcwz.Location = new System.Drawing.Point(88, 262);
            this.cmbKcwz.Name = "cmbKcwz";
            this.cmbKcwz.Size = new System.Drawing.Size(62, 24);
            this.cmbKcwz.TabIndex = 19;
            this.cmbKcwz.SelectedIndexChanged += new System.EventHandler(this.cmbKcwz_SelectedIndexChanged);
            // 
            // FrmYanmolao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 482);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tabControlYanmulao);
            this.Controls.Add(this.bntExit);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dGv);
            this.KeyPreview = true;
            this.Name = "FrmYanmolao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "原物料上机用墨设定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmYanmolao_FormClosed);
            this.Load += new System.EventHandler(this.FrmYanmolao_Load);
            this.tabControlYanmulao.ResumeLayout(false);
            this.tabPageMlone.ResumeLayout(false);
            this.tabPageMlone.PerformLayout();
            this.groupBox_Gs.ResumeLayout(false);
            this.groupBox_Gs.PerformLayout();
            this.tabPageMltwo.ResumeLayout(false);
            this.tabPageMltwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlYanmulao;
        private System.Windows.Forms.TabPage tabPageMlone;
        private System.Windows.Forms.TabPage tabPageMltwo;
        private System.Windows.Forms.Button bntExit;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dGv;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLh;
        private System.Windows.Forms.GroupBox groupBox_Gs;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtGys;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkStop;
        private System.Windows.Forms.TextBox txtYwpm;
        private System.Windows.Forms.TextBox txtZwpm;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbABC;
        private System.Windows.Forms.TextBox txtCw;
        private System.Windows.Forms.TextBox txtKcl;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox cmbKcwzName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox cmbKcdwName;
        private System.Windows.Forms.TextBox cmbBzdwName;
        private System.Windows.Forms.ComboBox cmbKcdw;
        private System.Windows.Forms.ComboBox cmbBzdw;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtKyl;
        private System.Windows.Forms.TextBox txtZsdl;
        private System.Windows.Forms.TextBox txtAncl;
        private System.Windows.Forms.TextBox dd;
        private System.Windows.Forms.TextBox MM;
        private System.Windows.Forms.TextBox Yyyy;
        private System.Windows.Forms.TextBox txtZzcztime;
        private System.Windows.Forms.TextBox txtCgcztime;
        private System.Windows.Forms.TextBox txtPzzl;
        private System.Windows.Forms.TextBox txtZtl;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox cmbZflName;
        private System.Windows.Forms.TextBox cmbDflName;
        private ComboBoxA cmbDfl;
        private MultiColumnComboBox cmbZfl;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtGgone;
        private System.Windows.Forms.TextBox txtPp;
        private System.Windows.Forms.TextBox txtGgtwo;
        private System.Windows.Forms.DateTimePicker dTpChangeDate;
        private System.Windows.Forms.DateTimePicker dTpstartDate;
        private ComboBoxA cmbKcwz;
    }
}
