namespace ERP.FrmBaseData
{
    partial class FrmEmployee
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label8 = new System.Windows.Forms.Label();
            this.OperatorName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDeptMoneny = new System.Windows.Forms.TextBox();
            this.OperatorCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtWeal = new System.Windows.Forms.TextBox();
            this.txtLaborInsurance = new System.Windows.Forms.TextBox();
            this.txtJianbao = new System.Windows.Forms.TextBox();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.txtPrinting = new System.Windows.Forms.TextBox();
            this.lblUnitPrice = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dsg = new System.Windows.Forms.DataGridView();
            this.btnAmend = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnPreviou = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtPost = new ComboBoxA();
            this.txtUnitPrice = new ComboBoxA();
            this.txtPayMode = new ComboBoxA();
            this.txtMachine = new ComboBoxA();
            this.txtClassType = new ComboBoxA();
            this.txtType = new ComboBoxA();
            this.txtSalary = new ComboBoxA();
            this.txtDeptCode = new ComboBoxA();
            ((System.ComponentModel.ISupportInitialize)(this.dsg)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 11F);
            this.label8.Location = new System.Drawing.Point(204, 217);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 15);
            this.label8.TabIndex = 106;
            this.label8.Text = "员工类别:";
            // 
            // OperatorName
            // 
            this.OperatorName.Font = new System.Drawing.Font("宋体", 11F);
            this.OperatorName.Location = new System.Drawing.Point(280, 109);
            this.OperatorName.Name = "OperatorName";
            this.OperatorName.Size = new System.Drawing.Size(99, 24);
            this.OperatorName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 11F);
            this.label6.Location = new System.Drawing.Point(204, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 15);
            this.label6.TabIndex = 103;
            this.label6.Text = "员工姓名:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 11F);
            this.label4.Location = new System.Drawing.Point(204, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.TabIndex = 102;
            this.label4.Text = "薪\u3000\u3000制:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 11F);
            this.label2.Location = new System.Drawing.Point(204, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.TabIndex = 100;
            this.label2.Text = "部门代号:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F);
            this.label1.Location = new System.Drawing.Point(204, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 99;
            this.label1.Text = "员工代号:";
            // 
            // txtDeptMoneny
            // 
            this.txtDeptMoneny.Font = new System.Drawing.Font("宋体", 11F);
            this.txtDeptMoneny.Location = new System.Drawing.Point(280, 287);
            this.txtDeptMoneny.MaxLength = 20;
            this.txtDeptMoneny.Name = "txtDeptMoneny";
            this.txtDeptMoneny.Size = new System.Drawing.Size(99, 24);
            this.txtDeptMoneny.TabIndex = 8;
            this.txtDeptMoneny.Text = "0";
            this.txtDeptMoneny.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OperatorCode
            // 
            this.OperatorCode.Font = new System.Drawing.Font("宋体", 11F);
            this.OperatorCode.Location = new System.Drawing.Point(280, 83);
            this.OperatorCode.MaxLength = 10;
            this.OperatorCode.Name = "OperatorCode";
            this.OperatorCode.Size = new System.Drawing.Size(99, 24);
            this.OperatorCode.TabIndex = 100;
            this.OperatorCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 11F);
            this.label5.Location = new System.Drawing.Point(204, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 112;
            this.label5.Text = "班\u3000\u3000别:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 11F);
            this.label7.Location = new System.Drawing.Point(204, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 15);
            this.label7.TabIndex = 115;
            this.label7.Text = "生产机台:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 11F);
            this.label9.Location = new System.Drawing.Point(204, 289);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 15);
            this.label9.TabIndex = 116;
            this.label9.Text = "部 基 金:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 11F);
            this.label10.Location = new System.Drawing.Point(204, 316);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 15);
            this.label10.TabIndex = 117;
            this.label10.Text = "福 利 金:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 11F);
            this.label11.Location = new System.Drawing.Point(204, 340);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 15);
            this.label11.TabIndex = 118;
            this.label11.Text = "劳\u3000\u3000保:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 11F);
            this.label12.Location = new System.Drawing.Point(204, 367);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 15);
            this.label12.TabIndex = 119;
            this.label12.Text = "健\u3000\u3000保:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 11F);
            this.label13.Location = new System.Drawing.Point(204, 394);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 15);
            this.label13.TabIndex = 120;
            this.label13.Text = "薪资方式:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 11F);
            this.label14.Location = new System.Drawing.Point(204, 418);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 15);
            this.label14.TabIndex = 121;
            this.label14.Text = "奖金比例:";
            // 
            // txtWeal
            // 
            this.txtWeal.Font = new System.Drawing.Font("宋体", 11F);
            this.txtWeal.Location = new System.Drawing.Point(280, 312);
            this.txtWeal.Name = "txtWeal";
            this.txtWeal.Size = new System.Drawing.Size(99, 24);
            this.txtWeal.TabIndex = 9;
            this.txtWeal.Text = "0";
            this.txtWeal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLaborInsurance
            // 
            this.txtLaborInsurance.Font = new System.Drawing.Font("宋体", 11F);
            this.txtLaborInsurance.Location = new System.Drawing.Point(280, 336);
            this.txtLaborInsurance.Name = "txtLaborInsurance";
            this.txtLaborInsurance.Size = new System.Drawing.Size(99, 24);
            this.txtLaborInsurance.TabIndex = 10;
            this.txtLaborInsurance.Text = "0";
            this.txtLaborInsurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtJianbao
            // 
            this.txtJianbao.Font = new System.Drawing.Font("宋体", 11F);
            this.txtJianbao.Location = new System.Drawing.Point(280, 363);
            this.txtJianbao.Name = "txtJianbao";
            this.txtJianbao.Size = new System.Drawing.Size(99, 24);
            this.txtJianbao.TabIndex = 11;
            this.txtJianbao.Text = "0";
            this.txtJianbao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrice
            // 
            this.txtPrice.Font = new System.Drawing.Font("宋体", 11F);
            this.txtPrice.Location = new System.Drawing.Point(280, 415);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(99, 24);
            this.txtPrice.TabIndex = 13;
            this.txtPrice.Text = "0";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtModel
            // 
            this.txtModel.Font = new System.Drawing.Font("宋体", 11F);
            this.txtModel.Location = new System.Drawing.Point(471, 108);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(99, 24);
            this.txtModel.TabIndex = 15;
            this.txtModel.Text = "0";
            this.txtModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrinting
            // 
            this.txtPrinting.Font = new System.Drawing.Font("宋体", 11F);
            this.txtPrinting.Location = new System.Drawing.Point(471, 82);
            this.txtPrinting.Name = "txtPrinting";
            this.txtPrinting.Size = new System.Drawing.Size(99, 24);
            this.txtPrinting.TabIndex = 14;
            this.txtPrinting.Text = "0";
            this.txtPrinting.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.AutoSize = true;
            this.lblUnitPrice.Font = new System.Drawing.Font("宋体", 11F);
            this.lblUnitPrice.Location = new System.Drawing.Point(395, 138);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new System.Drawing.Size(75, 15);
            this.lblUnitPrice.TabIndex = 129;
            this.lblUnitPrice.Text = "单价权限:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 11F);
            this.label16.Location = new System.Drawing.Point(395, 112);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 15);
            this.label16.TabIndex = 128;
            this.label16.Text = "木模费率:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 11F);
            this.label17.Location = new System.Drawing.Point(385, 86);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 15);
            this.label17.TabIndex = 127;
            this.label17.Text = "印刷版费率:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 11F);
            this.label3.Location = new System.Drawing.Point(204, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 132;
            this.label3.Text = "职\u3000\u3000称:";
            // 
            // dsg
            // 
            this.dsg.AllowUserToResizeColumns = false;
            this.dsg.AllowUserToResizeRows = false;
            this.dsg.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dsg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dsg.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dsg.DefaultCellStyle = dataGridViewCellStyle2;
            this.dsg.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dsg.Location = new System.Drawing.Point(20, 88);
            this.dsg.Name = "dsg";
            this.dsg.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dsg.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dsg.RowTemplate.Height = 23;
            this.dsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dsg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dsg.Size = new System.Drawing.Size(164, 320);
            this.dsg.TabIndex = 0;
            this.dsg.SelectionChanged += new System.EventHandler(this.dsg_SelectionChanged);
            // 
            // btnAmend
            // 
            this.btnAmend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAmend.Enabled = false;
            this.btnAmend.Image = global::ERP.Properties.Resources.edit;
            this.btnAmend.Location = new System.Drawing.Point(93, 15);
            this.btnAmend.Name = "btnAmend";
            this.btnAmend.Size = new System.Drawing.Size(64, 52);
            this.btnAmend.TabIndex = 131;
            this.btnAmend.UseVisualStyleBackColor = true;
            this.btnAmend.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.Enabled = false;
            this.btnAdd.Image = global::ERP.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(27, 15);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(64, 53);
            this.btnAdd.TabIndex = 130;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnLast
            // 
            this.btnLast.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLast.Image = global::ERP.Properties.Resources.End;
            this.btnLast.Location = new System.Drawing.Point(142, 414);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(45, 27);
            this.btnLast.TabIndex = 94;
            this.btnLast.UseVisualStyleBackColor = false;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnPreviou
            // 
            this.btnPreviou.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnPreviou.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPreviou.Location = new System.Drawing.Point(100, 414);
            this.btnPreviou.Name = "btnPreviou";
            this.btnPreviou.Size = new System.Drawing.Size(45, 27);
            this.btnPreviou.TabIndex = 93;
            this.btnPreviou.UseVisualStyleBackColor = false;
            this.btnPreviou.Click += new System.EventHandler(this.btnPreviou_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNext.Location = new System.Drawing.Point(58, 414);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(43, 27);
            this.btnNext.TabIndex = 92;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFirst.Image = global::ERP.Properties.Resources.First1;
            this.btnFirst.Location = new System.Drawing.Point(16, 414);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(43, 27);
            this.btnFirst.TabIndex = 91;
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExit.Enabled = false;
            this.btnExit.Image = global::ERP.Properties.Resources.exit1;
            this.btnExit.Location = new System.Drawing.Point(507, 15);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(63, 53);
            this.btnExit.TabIndex = 90;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.button8_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancle.Image = global::ERP.Properties.Resources.cancle;
            this.btnCancle.Location = new System.Drawing.Point(437, 15);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(63, 53);
            this.btnCancle.TabIndex = 89;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Image = global::ERP.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(369, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 53);
            this.btnSave.TabIndex = 88;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Image = global::ERP.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(299, 15);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(63, 53);
            this.btnPrint.TabIndex = 87;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnQuery.Enabled = false;
            this.btnQuery.Image = global::ERP.Properties.Resources.query;
            this.btnQuery.Location = new System.Drawing.Point(231, 15);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(63, 53);
            this.btnQuery.TabIndex = 86;
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::ERP.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(161, 15);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 53);
            this.btnDelete.TabIndex = 85;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtPost
            // 
            this.txtPost.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtPost.FormattingEnabled = true;
            this.txtPost.Location = new System.Drawing.Point(280, 160);
            this.txtPost.Name = "txtPost";
            this.txtPost.Size = new System.Drawing.Size(99, 22);
            this.txtPost.TabIndex = 3;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtUnitPrice.FormattingEnabled = true;
            this.txtUnitPrice.Location = new System.Drawing.Point(471, 135);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Size = new System.Drawing.Size(99, 22);
            this.txtUnitPrice.TabIndex = 16;
            // 
            // txtPayMode
            // 
            this.txtPayMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtPayMode.FormattingEnabled = true;
            this.txtPayMode.Location = new System.Drawing.Point(280, 390);
            this.txtPayMode.Name = "txtPayMode";
            this.txtPayMode.Size = new System.Drawing.Size(99, 22);
            this.txtPayMode.TabIndex = 12;
            // 
            // txtMachine
            // 
            this.txtMachine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtMachine.FormattingEnabled = true;
            this.txtMachine.Location = new System.Drawing.Point(280, 264);
            this.txtMachine.Name = "txtMachine";
            this.txtMachine.Size = new System.Drawing.Size(100, 22);
            this.txtMachine.TabIndex = 7;
            // 
            // txtClassType
            // 
            this.txtClassType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtClassType.FormattingEnabled = true;
            this.txtClassType.Location = new System.Drawing.Point(280, 241);
            this.txtClassType.Name = "txtClassType";
            this.txtClassType.Size = new System.Drawing.Size(100, 22);
            this.txtClassType.TabIndex = 6;
            // 
            // txtType
            // 
            this.txtType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtType.FormattingEnabled = true;
            this.txtType.Location = new System.Drawing.Point(280, 213);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(100, 22);
            this.txtType.TabIndex = 5;
            // 
            // txtSalary
            // 
            this.txtSalary.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtSalary.FormattingEnabled = true;
            this.txtSalary.Location = new System.Drawing.Point(280, 186);
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.Size = new System.Drawing.Size(100, 22);
            this.txtSalary.TabIndex = 4;
            // 
            // txtDeptCode
            // 
            this.txtDeptCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtDeptCode.FormattingEnabled = true;
            this.txtDeptCode.Location = new System.Drawing.Point(280, 136);
            this.txtDeptCode.Name = "txtDeptCode";
            this.txtDeptCode.Size = new System.Drawing.Size(99, 22);
            this.txtDeptCode.TabIndex = 2;
            // 
            // FrmEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 456);
            this.ControlBox = false;
            this.Controls.Add(this.txtPost);
            this.Controls.Add(this.txtUnitPrice);
            this.Controls.Add(this.txtPayMode);
            this.Controls.Add(this.txtMachine);
            this.Controls.Add(this.txtClassType);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.txtSalary);
            this.Controls.Add(this.txtDeptCode);
            this.Controls.Add(this.dsg);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnAmend);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.txtPrinting);
            this.Controls.Add(this.lblUnitPrice);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtJianbao);
            this.Controls.Add(this.txtLaborInsurance);
            this.Controls.Add(this.txtWeal);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.OperatorName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDeptMoneny);
            this.Controls.Add(this.OperatorCode);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnPreviou);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnDelete);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "FrmEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0104";
            this.Text = "员工基本档设定";
            this.Load += new System.EventHandler(this.FrmEmployee_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEmployee_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox OperatorName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDeptMoneny;
        private System.Windows.Forms.TextBox OperatorCode;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnPreviou;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtWeal;
        private System.Windows.Forms.TextBox txtLaborInsurance;
        private System.Windows.Forms.TextBox txtJianbao;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.TextBox txtPrinting;
        private System.Windows.Forms.Label lblUnitPrice;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAmend;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dsg;
        private ComboBoxA txtDeptCode;
        private ComboBoxA txtSalary;
        private ComboBoxA txtType;
        private ComboBoxA txtClassType;
        private ComboBoxA txtMachine;
        private ComboBoxA txtPayMode;
        private ComboBoxA txtUnitPrice;
        private ComboBoxA txtPost;
    }
}
