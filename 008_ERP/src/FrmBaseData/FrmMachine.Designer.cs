using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace ERP.FrmBaseData
{
    partial class FrmMachine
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
            this.txtAfee = new System.Windows.Forms.TextBox();
            this.txtBjiagongfee = new System.Windows.Forms.TextBox();
            this.txtOrder = new System.Windows.Forms.TextBox();
            this.txtChangeModell = new System.Windows.Forms.TextBox();
            this.txtChangeOdd = new System.Windows.Forms.TextBox();
            this.txtWeave = new System.Windows.Forms.TextBox();
            this.txtBaoyang = new System.Windows.Forms.TextBox();
            this.txtHourNumber = new System.Windows.Forms.TextBox();
            this.txtOutputAB = new System.Windows.Forms.TextBox();
            this.txtOutputA = new System.Windows.Forms.TextBox();
            this.txtOutputB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBfee = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAverageSpeed = new System.Windows.Forms.TextBox();
            this.txtPressLineWith = new System.Windows.Forms.TextBox();
            this.txtMaxPressLine = new System.Windows.Forms.TextBox();
            this.txtMinPressLine = new System.Windows.Forms.TextBox();
            this.txtMaxPaperLong = new System.Windows.Forms.TextBox();
            this.txtMinPaperLong = new System.Windows.Forms.TextBox();
            this.txtMaxShuobian = new System.Windows.Forms.TextBox();
            this.txtMaxPaperWith = new System.Windows.Forms.TextBox();
            this.txtMinPaperWith = new System.Windows.Forms.TextBox();
            this.txtMachineName = new System.Windows.Forms.TextBox();
            this.txtMachineCode = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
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
            this.btnAmend = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtMaxSpoilageNumber = new System.Windows.Forms.TextBox();
            this.txtBeiLui = new System.Windows.Forms.TextBox();
            this.txtCutNumber = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtZhiZhanfee = new System.Windows.Forms.TextBox();
            this.txtABfee = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtMinShuobian = new System.Windows.Forms.TextBox();
            this.txtPortMoneny = new System.Windows.Forms.TextBox();
            this.m2 = new System.Windows.Forms.RadioButton();
            this.pcs = new System.Windows.Forms.RadioButton();
            this.kg = new System.Windows.Forms.RadioButton();
            this.txtPressLineNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAfee
            // 
            this.txtAfee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAfee.Location = new System.Drawing.Point(601, 374);
            this.txtAfee.Name = "txtAfee";
            this.txtAfee.Size = new System.Drawing.Size(100, 23);
            this.txtAfee.TabIndex = 29;
            this.txtAfee.Text = "0.00";
            this.txtAfee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBjiagongfee
            // 
            this.txtBjiagongfee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBjiagongfee.Location = new System.Drawing.Point(601, 347);
            this.txtBjiagongfee.Name = "txtBjiagongfee";
            this.txtBjiagongfee.Size = new System.Drawing.Size(100, 23);
            this.txtBjiagongfee.TabIndex = 28;
            this.txtBjiagongfee.Text = "0.00";
            this.txtBjiagongfee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOrder
            // 
            this.txtOrder.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrder.Location = new System.Drawing.Point(601, 320);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Size = new System.Drawing.Size(100, 23);
            this.txtOrder.TabIndex = 27;
            this.txtOrder.Text = "0.00";
            this.txtOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtChangeModell
            // 
            this.txtChangeModell.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtChangeModell.Location = new System.Drawing.Point(601, 293);
            this.txtChangeModell.Name = "txtChangeModell";
            this.txtChangeModell.Size = new System.Drawing.Size(100, 23);
            this.txtChangeModell.TabIndex = 26;
            this.txtChangeModell.Text = "0.00";
            this.txtChangeModell.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtChangeOdd
            // 
            this.txtChangeOdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtChangeOdd.Location = new System.Drawing.Point(601, 266);
            this.txtChangeOdd.Name = "txtChangeOdd";
            this.txtChangeOdd.Size = new System.Drawing.Size(100, 23);
            this.txtChangeOdd.TabIndex = 25;
            this.txtChangeOdd.Text = "0.00";
            this.txtChangeOdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWeave
            // 
            this.txtWeave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWeave.Location = new System.Drawing.Point(601, 239);
            this.txtWeave.Name = "txtWeave";
            this.txtWeave.Size = new System.Drawing.Size(100, 23);
            this.txtWeave.TabIndex = 24;
            this.txtWeave.Text = "0";
            this.txtWeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBaoyang
            // 
            this.txtBaoyang.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBaoyang.Location = new System.Drawing.Point(601, 212);
            this.txtBaoyang.Name = "txtBaoyang";
            this.txtBaoyang.Size = new System.Drawing.Size(100, 23);
            this.txtBaoyang.TabIndex = 23;
            this.txtBaoyang.Text = "0";
            this.txtBaoyang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHourNumber
            // 
            this.txtHourNumber.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHourNumber.Location = new System.Drawing.Point(601, 158);
            this.txtHourNumber.Name = "txtHourNumber";
            this.txtHourNumber.Size = new System.Drawing.Size(100, 23);
            this.txtHourNumber.TabIndex = 21;
            this.txtHourNumber.Text = "0.00";
            this.txtHourNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOutputAB
            // 
            this.txtOutputAB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputAB.Location = new System.Drawing.Point(601, 131);
            this.txtOutputAB.Name = "txtOutputAB";
            this.txtOutputAB.Size = new System.Drawing.Size(100, 23);
            this.txtOutputAB.TabIndex = 20;
            this.txtOutputAB.Text = "0.00";
            this.txtOutputAB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOutputA
            // 
            this.txtOutputA.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputA.Location = new System.Drawing.Point(601, 103);
            this.txtOutputA.Name = "txtOutputA";
            this.txtOutputA.Size = new System.Drawing.Size(100, 23);
            this.txtOutputA.TabIndex = 18;
            this.txtOutputA.Text = "0.00";
            this.txtOutputA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOutputB
            // 
            this.txtOutputB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutputB.Location = new System.Drawing.Point(601, 76);
            this.txtOutputB.Name = "txtOutputB";
            this.txtOutputB.Size = new System.Drawing.Size(100, 23);
            this.txtOutputB.TabIndex = 17;
            this.txtOutputB.Text = "0.00";
            this.txtOutputB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(512, 379);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 282;
            this.label5.Text = "A楞加工费：";
            // 
            // txtBfee
            // 
            this.txtBfee.AutoSize = true;
            this.txtBfee.Location = new System.Drawing.Point(512, 350);
            this.txtBfee.Name = "txtBfee";
            this.txtBfee.Size = new System.Drawing.Size(71, 12);
            this.txtBfee.TabIndex = 281;
            this.txtBfee.Text = "B楞加工费：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(482, 324);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 280;
            this.label7.Text = "打样订单（分）：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(506, 298);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 279;
            this.label16.Text = "换模（分）：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(506, 272);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 278;
            this.label17.Text = "换单（分）：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(518, 244);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 277;
            this.label18.Text = "编制人数：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(494, 217);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 276;
            this.label19.Text = "保养时数上限：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(518, 190);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 275;
            this.label20.Text = "点数金额：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(518, 164);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 274;
            this.label21.Text = "开车时数：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(494, 137);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(89, 12);
            this.label22.TabIndex = 273;
            this.label22.Text = "标准产量AB楞：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(500, 109);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(83, 12);
            this.label23.TabIndex = 272;
            this.label23.Text = "标准产量A楞：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(500, 82);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(83, 12);
            this.label24.TabIndex = 271;
            this.label24.Text = "标准产量B楞：";
            // 
            // txtAverageSpeed
            // 
            this.txtAverageSpeed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAverageSpeed.Location = new System.Drawing.Point(343, 384);
            this.txtAverageSpeed.Name = "txtAverageSpeed";
            this.txtAverageSpeed.Size = new System.Drawing.Size(100, 23);
            this.txtAverageSpeed.TabIndex = 12;
            this.txtAverageSpeed.Text = "0";
            this.txtAverageSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPressLineWith
            // 
            this.txtPressLineWith.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPressLineWith.Location = new System.Drawing.Point(343, 356);
            this.txtPressLineWith.Name = "txtPressLineWith";
            this.txtPressLineWith.Size = new System.Drawing.Size(100, 23);
            this.txtPressLineWith.TabIndex = 11;
            this.txtPressLineWith.Text = "0";
            this.txtPressLineWith.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxPressLine
            // 
            this.txtMaxPressLine.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMaxPressLine.Location = new System.Drawing.Point(343, 328);
            this.txtMaxPressLine.Name = "txtMaxPressLine";
            this.txtMaxPressLine.Size = new System.Drawing.Size(100, 23);
            this.txtMaxPressLine.TabIndex = 10;
            this.txtMaxPressLine.Text = "0";
            this.txtMaxPressLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinPressLine
            // 
            this.txtMinPressLine.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMinPressLine.Location = new System.Drawing.Point(343, 300);
            this.txtMinPressLine.Name = "txtMinPressLine";
            this.txtMinPressLine.Size = new System.Drawing.Size(100, 23);
            this.txtMinPressLine.TabIndex = 9;
            this.txtMinPressLine.Text = "0";
            this.txtMinPressLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxPaperLong
            // 
            this.txtMaxPaperLong.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMaxPaperLong.Location = new System.Drawing.Point(343, 272);
            this.txtMaxPaperLong.Name = "txtMaxPaperLong";
            this.txtMaxPaperLong.Size = new System.Drawing.Size(100, 23);
            this.txtMaxPaperLong.TabIndex = 8;
            this.txtMaxPaperLong.Text = "0";
            this.txtMaxPaperLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinPaperLong
            // 
            this.txtMinPaperLong.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMinPaperLong.Location = new System.Drawing.Point(343, 244);
            this.txtMinPaperLong.Name = "txtMinPaperLong";
            this.txtMinPaperLong.Size = new System.Drawing.Size(100, 23);
            this.txtMinPaperLong.TabIndex = 7;
            this.txtMinPaperLong.Text = "0";
            this.txtMinPaperLong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxShuobian
            // 
            this.txtMaxShuobian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMaxShuobian.Location = new System.Drawing.Point(343, 216);
            this.txtMaxShuobian.Name = "txtMaxShuobian";
            this.txtMaxShuobian.Size = new System.Drawing.Size(100, 23);
            this.txtMaxShuobian.TabIndex = 6;
            this.txtMaxShuobian.Text = "0";
            this.txtMaxShuobian.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxPaperWith
            // 
            this.txtMaxPaperWith.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMaxPaperWith.Location = new System.Drawing.Point(343, 160);
            this.txtMaxPaperWith.Name = "txtMaxPaperWith";
            this.txtMaxPaperWith.Size = new System.Drawing.Size(100, 23);
            this.txtMaxPaperWith.TabIndex = 4;
            this.txtMaxPaperWith.Text = "0";
            this.txtMaxPaperWith.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinPaperWith
            // 
            this.txtMinPaperWith.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMinPaperWith.Location = new System.Drawing.Point(343, 132);
            this.txtMinPaperWith.Name = "txtMinPaperWith";
            this.txtMinPaperWith.Size = new System.Drawing.Size(100, 23);
            this.txtMinPaperWith.TabIndex = 3;
            this.txtMinPaperWith.Text = "0";
            this.txtMinPaperWith.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMachineName
            // 
            this.txtMachineName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMachineName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMachineName.Location = new System.Drawing.Point(343, 103);
            this.txtMachineName.Name = "txtMachineName";
            this.txtMachineName.Size = new System.Drawing.Size(100, 23);
            this.txtMachineName.TabIndex = 2;
            this.txtMachineName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMachineCode
            // 
            this.txtMachineCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMachineCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMachineCode.Location = new System.Drawing.Point(343, 75);
            this.txtMachineCode.Name = "txtMachineCode";
            this.txtMachineCode.Size = new System.Drawing.Size(100, 23);
            this.txtMachineCode.TabIndex = 1;
            this.txtMachineCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMachineCode.Leave += new System.EventHandler(this.txtMachineCode_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(267, 388);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 258;
            this.label15.Text = "平均车速：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(255, 360);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 257;
            this.label14.Text = "特殊压线宽：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(267, 332);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 256;
            this.label13.Text = "最大压线：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(267, 304);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 255;
            this.label12.Text = "最小压线：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(267, 276);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 254;
            this.label11.Text = "最大纸长：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(267, 248);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 253;
            this.label10.Text = "最小纸长：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(267, 220);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 252;
            this.label9.Text = "最大修边：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(267, 192);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 251;
            this.label8.Text = "最小修边：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(267, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 250;
            this.label4.Text = "最大纸宽：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(267, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 249;
            this.label3.Text = "最小纸宽：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(267, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 248;
            this.label2.Text = "机器名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(267, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 247;
            this.label1.Text = "机器代码：";
            // 
            // btnLast
            // 
            this.btnLast.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnLast.BackgroundImage = global::ERP.Properties.Resources.End;
            this.btnLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLast.Location = new System.Drawing.Point(167, 442);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(44, 27);
            this.btnLast.TabIndex = 246;
            this.btnLast.UseVisualStyleBackColor = false;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnPreviou
            // 
            this.btnPreviou.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnPreviou.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPreviou.Location = new System.Drawing.Point(112, 442);
            this.btnPreviou.Name = "btnPreviou";
            this.btnPreviou.Size = new System.Drawing.Size(44, 27);
            this.btnPreviou.TabIndex = 245;
            this.btnPreviou.UseVisualStyleBackColor = false;
            this.btnPreviou.Click += new System.EventHandler(this.btnPreviou_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNext.Location = new System.Drawing.Point(58, 442);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(43, 27);
            this.btnNext.TabIndex = 244;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFirst.Image = global::ERP.Properties.Resources.First;
            this.btnFirst.Location = new System.Drawing.Point(4, 442);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(43, 27);
            this.btnFirst.TabIndex = 243;
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExit.Image = global::ERP.Properties.Resources.exit1;
            this.btnExit.Location = new System.Drawing.Point(588, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(60, 53);
            this.btnExit.TabIndex = 242;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.button8_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancle.Image = global::ERP.Properties.Resources.cancle;
            this.btnCancle.Location = new System.Drawing.Point(520, 6);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(60, 53);
            this.btnCancle.TabIndex = 241;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Image = global::ERP.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(452, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 53);
            this.btnSave.TabIndex = 240;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Image = global::ERP.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(384, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 53);
            this.btnPrint.TabIndex = 239;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnQuery.Image = global::ERP.Properties.Resources.query;
            this.btnQuery.Location = new System.Drawing.Point(316, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 53);
            this.btnQuery.TabIndex = 238;
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Image = global::ERP.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(248, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 53);
            this.btnDelete.TabIndex = 237;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAmend
            // 
            this.btnAmend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAmend.Image = global::ERP.Properties.Resources.edit;
            this.btnAmend.Location = new System.Drawing.Point(180, 6);
            this.btnAmend.Name = "btnAmend";
            this.btnAmend.Size = new System.Drawing.Size(60, 53);
            this.btnAmend.TabIndex = 236;
            this.btnAmend.UseVisualStyleBackColor = true;
            this.btnAmend.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.Image = global::ERP.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(112, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 53);
            this.btnAdd.TabIndex = 235;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            this.dgv.ColumnHeadersHeight = 4;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Location = new System.Drawing.Point(7, 65);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 4;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(204, 366);
            this.dgv.TabIndex = 234;
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(70, 479);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 298;
            this.checkBox1.Text = "现场连线";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtMaxSpoilageNumber
            // 
            this.txtMaxSpoilageNumber.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMaxSpoilageNumber.Location = new System.Drawing.Point(343, 494);
            this.txtMaxSpoilageNumber.Name = "txtMaxSpoilageNumber";
            this.txtMaxSpoilageNumber.Size = new System.Drawing.Size(100, 23);
            this.txtMaxSpoilageNumber.TabIndex = 16;
            this.txtMaxSpoilageNumber.Text = "0";
            this.txtMaxSpoilageNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBeiLui
            // 
            this.txtBeiLui.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBeiLui.Location = new System.Drawing.Point(343, 466);
            this.txtBeiLui.Name = "txtBeiLui";
            this.txtBeiLui.Size = new System.Drawing.Size(100, 23);
            this.txtBeiLui.TabIndex = 15;
            this.txtBeiLui.Text = "0.0000";
            this.txtBeiLui.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCutNumber
            // 
            this.txtCutNumber.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCutNumber.Location = new System.Drawing.Point(343, 438);
            this.txtCutNumber.Name = "txtCutNumber";
            this.txtCutNumber.Size = new System.Drawing.Size(100, 23);
            this.txtCutNumber.TabIndex = 14;
            this.txtCutNumber.Text = "0";
            this.txtCutNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(243, 498);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 12);
            this.label25.TabIndex = 301;
            this.label25.Text = "最大损耗张数：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(267, 470);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 300;
            this.label26.Text = "备料损耗：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(291, 442);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 299;
            this.label27.Text = "剖数：";
            // 
            // txtZhiZhanfee
            // 
            this.txtZhiZhanfee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZhiZhanfee.Location = new System.Drawing.Point(601, 456);
            this.txtZhiZhanfee.Name = "txtZhiZhanfee";
            this.txtZhiZhanfee.Size = new System.Drawing.Size(100, 23);
            this.txtZhiZhanfee.TabIndex = 34;
            this.txtZhiZhanfee.Text = "0.0000";
            this.txtZhiZhanfee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtABfee
            // 
            this.txtABfee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtABfee.Location = new System.Drawing.Point(601, 402);
            this.txtABfee.Name = "txtABfee";
            this.txtABfee.Size = new System.Drawing.Size(100, 23);
            this.txtABfee.TabIndex = 30;
            this.txtABfee.Text = "1";
            this.txtABfee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(517, 461);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 307;
            this.label28.Text = "计件工资：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(506, 432);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 12);
            this.label29.TabIndex = 306;
            this.label29.Text = "加工费单位：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(507, 406);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 305;
            this.label30.Text = "AB楞加工费：";
            // 
            // cmbUnit
            // 
            this.cmbUnit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Items.AddRange(new object[] {
            "KG",
            "mm",
            "㎡",
            "车",
            "M",
            "Pcs",
            "公吨"});
            this.cmbUnit.Location = new System.Drawing.Point(703, 103);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(58, 22);
            this.cmbUnit.TabIndex = 19;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(765, 107);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(23, 12);
            this.label31.TabIndex = 315;
            this.label31.Text = "/时";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(707, 164);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 12);
            this.label32.TabIndex = 316;
            this.label32.Text = "小时/天";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(708, 193);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 12);
            this.label33.TabIndex = 317;
            this.label33.Text = "元/点";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(708, 218);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 12);
            this.label34.TabIndex = 318;
            this.label34.Text = "分钟/月";
            // 
            // txtMinShuobian
            // 
            this.txtMinShuobian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMinShuobian.Location = new System.Drawing.Point(343, 188);
            this.txtMinShuobian.Name = "txtMinShuobian";
            this.txtMinShuobian.Size = new System.Drawing.Size(100, 23);
            this.txtMinShuobian.TabIndex = 5;
            this.txtMinShuobian.Text = "0";
            this.txtMinShuobian.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPortMoneny
            // 
            this.txtPortMoneny.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPortMoneny.Location = new System.Drawing.Point(601, 187);
            this.txtPortMoneny.Name = "txtPortMoneny";
            this.txtPortMoneny.Size = new System.Drawing.Size(100, 23);
            this.txtPortMoneny.TabIndex = 22;
            this.txtPortMoneny.Text = "0";
            this.txtPortMoneny.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m2
            // 
            this.m2.AutoSize = true;
            this.m2.Location = new System.Drawing.Point(601, 435);
            this.m2.Name = "m2";
            this.m2.Size = new System.Drawing.Size(35, 16);
            this.m2.TabIndex = 31;
            this.m2.TabStop = true;
            this.m2.Text = "m2";
            this.m2.UseVisualStyleBackColor = true;
            // 
            // pcs
            // 
            this.pcs.AutoSize = true;
            this.pcs.Location = new System.Drawing.Point(637, 435);
            this.pcs.Name = "pcs";
            this.pcs.Size = new System.Drawing.Size(41, 16);
            this.pcs.TabIndex = 32;
            this.pcs.TabStop = true;
            this.pcs.Text = "pcs";
            this.pcs.UseVisualStyleBackColor = true;
            // 
            // kg
            // 
            this.kg.AutoSize = true;
            this.kg.Location = new System.Drawing.Point(678, 436);
            this.kg.Name = "kg";
            this.kg.Size = new System.Drawing.Size(35, 16);
            this.kg.TabIndex = 33;
            this.kg.TabStop = true;
            this.kg.Text = "kg";
            this.kg.UseVisualStyleBackColor = true;
            // 
            // txtPressLineNumber
            // 
            this.txtPressLineNumber.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPressLineNumber.Location = new System.Drawing.Point(343, 410);
            this.txtPressLineNumber.Name = "txtPressLineNumber";
            this.txtPressLineNumber.Size = new System.Drawing.Size(100, 23);
            this.txtPressLineNumber.TabIndex = 13;
            this.txtPressLineNumber.Text = "0";
            this.txtPressLineNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(278, 414);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 326;
            this.label6.Text = "压线数：";
            // 
            // FrmMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 524);
            this.ControlBox = false;
            this.Controls.Add(this.txtPressLineNumber);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.kg);
            this.Controls.Add(this.pcs);
            this.Controls.Add(this.m2);
            this.Controls.Add(this.txtPortMoneny);
            this.Controls.Add(this.txtMinShuobian);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.txtZhiZhanfee);
            this.Controls.Add(this.txtABfee);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txtMaxSpoilageNumber);
            this.Controls.Add(this.txtBeiLui);
            this.Controls.Add(this.txtCutNumber);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.txtAfee);
            this.Controls.Add(this.txtBjiagongfee);
            this.Controls.Add(this.txtOrder);
            this.Controls.Add(this.txtChangeModell);
            this.Controls.Add(this.txtChangeOdd);
            this.Controls.Add(this.txtWeave);
            this.Controls.Add(this.txtBaoyang);
            this.Controls.Add(this.txtHourNumber);
            this.Controls.Add(this.txtOutputAB);
            this.Controls.Add(this.txtOutputA);
            this.Controls.Add(this.txtOutputB);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBfee);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtAverageSpeed);
            this.Controls.Add(this.txtPressLineWith);
            this.Controls.Add(this.txtMaxPressLine);
            this.Controls.Add(this.txtMinPressLine);
            this.Controls.Add(this.txtMaxPaperLong);
            this.Controls.Add(this.txtMinPaperLong);
            this.Controls.Add(this.txtMaxShuobian);
            this.Controls.Add(this.txtMaxPaperWith);
            this.Controls.Add(this.txtMinPaperWith);
            this.Controls.Add(this.txtMachineName);
            this.Controls.Add(this.txtMachineCode);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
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
            this.Controls.Add(this.btnAmend);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgv);
            this.KeyPreview = true;
            this.Name = "FrmMachine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0113";
            this.Text = "机台基本资料设定";
            this.Load += new System.EventHandler(this.FrmMachine_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMachine_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox txtAfee;
        private TextBox txtBjiagongfee;
        private TextBox txtOrder;
        private TextBox txtChangeModell;
        private TextBox txtChangeOdd;
        private TextBox txtWeave;
        private TextBox txtBaoyang;
        private TextBox txtHourNumber;
        private TextBox txtOutputAB;
        private TextBox txtOutputA;
        private TextBox txtOutputB;
        private Label label5;
        private Label txtBfee;
        private Label label7;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private TextBox txtAverageSpeed;
        private TextBox txtPressLineWith;
        private TextBox txtMaxPressLine;
        private TextBox txtMinPressLine;
        private TextBox txtMaxPaperLong;
        private TextBox txtMinPaperLong;
        private TextBox txtMaxShuobian;
        private TextBox txtMaxPaperWith;
        private TextBox txtMinPaperWith;
        private TextBox txtMachineName;
        private TextBox txtMachineCode;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Button btnLast;
        private Button btnPreviou;
        private Button btnNext;
        private Button btnFirst;
        private Button btnExit;
        private Button btnCancle;
        private Button btnSave;
        private Button btnPrint;
        private Button btnQuery;
        private Button btnDelete;
        private Button btnAmend;
        private Button btnAdd;
        private DataGridView dgv;
        private DataSet ds = new DataSet();
        private SqlDataAdapter da = new SqlDataAdapter();
        CommonUse commUse = new CommonUse(); 
        private CheckBox checkBox1;
        private TextBox txtMaxSpoilageNumber;
        private TextBox txtBeiLui;
        private TextBox txtCutNumber;
        private Label label25;
        private Label label26;
        private Label label27;
        private TextBox txtZhiZhanfee;
        private TextBox txtABfee;
        private Label label28;
        private Label label29;
        private Label label30;
        private ComboBox cmbUnit;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private TextBox txtMinShuobian;
        private TextBox txtPortMoneny;
        private RadioButton m2;
        private RadioButton pcs;
        private RadioButton kg;
        private TextBox txtPressLineNumber;
        private Label label6;
    }
}
