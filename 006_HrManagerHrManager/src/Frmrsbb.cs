/*
 * A Windows Forms dialog that lets the user pick one of eight HR reports and a date range, then
 * loads the matching rows from SQL Server into a typed dataset. It binds that dataset to a Crystal
 * report object and opens a viewer form modally, passing this form to the viewer's constructor.
 * Each report has its own adapter, report and dataset fields, all public so the viewer can reach
 * them through that reference. The first three reports leave this dialog open for another run,
 * while the other five close it once their viewer returns. Every close path shows the main form
 * again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using ERP;


namespace HrManager.HrManager
{
    public class Frmrsbb : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
        private RadioButton rad_three;
        private RadioButton rad_two;
        private RadioButton rad_one;
        private RadioButton rad_five;
        private RadioButton rad_four;
        private RadioButton rad_eight;
        private RadioButton rad_servon;
        private RadioButton rad_six;
        private GroupBox groupBox2;
        private DateTimePicker EndDate;
        private DateTimePicker StartDate;
        private Label label2;
        private Label label1;
        private Button btnEnter;
        private Button btnExit;

        /// <summary>
        /// Each report uses one adapter, Crystal report and dataset. The dataset is filled and
        /// bound with SetDataSource before the matching viewer form is constructed.
        /// </summary>
        public SqlDataAdapter da1;
        public CrystalReport_YGLY_GH  cr1= new CrystalReport_YGLY_GH();
        public DataSet_Employee ds1 = new DataSet_Employee();

        public SqlDataAdapter da2;
        public CrystalReport_YGLY_BM cr2 = new CrystalReport_YGLY_BM();
        public DataSet_Employee ds2 = new DataSet_Employee();

        public SqlDataAdapter da3;
        public CrystalReport_YGLY cr3 = new CrystalReport_YGLY();
        public DataSet_Employee ds3 = new DataSet_Employee();

        public SqlDataAdapter da4;
        public CrystalReport_NewRsPrint   Cs_NewYg =new  CrystalReport_NewRsPrint();
        public DataSet_Employee ds4 = new DataSet_Employee();

        public SqlDataAdapter da5;
        public CrystalReport_LCRYMD  cr5 =new CrystalReport_LCRYMD();
        public DataSet_Employee ds5 = new DataSet_Employee();

        public SqlDataAdapter da6;
        public CrystalReport_GWJL  cr6 =new CrystalReport_GWJL();
        public DataSet_Employee ds6 = new DataSet_Employee();


        /// <summary>
        /// The last two reports use their own dataset types for the ZFJL and QZJL tables rather
        /// than DataSet_Employee.
        /// </summary>
        public SqlDataAdapter da7;
        public CrystalReport_ZFJL_ALL  cr7 = new CrystalReport_ZFJL_ALL();
        public DataSet_ZFJL ds7 = new DataSet_ZFJL();

        public SqlDataAdapter da8;
        public CrystalReport_QZJL_ALL  cr8 = new CrystalReport_QZJL_ALL();
        public DataSet_QZJL ds8 = new DataSet_QZJL();

		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;

        public Frmrsbb()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }
 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rad_eight = new System.Windows.Forms.RadioButton();
            this.rad_servon = new System.Windows.Forms.RadioButton();
            this.rad_six = new System.Windows.Forms.RadioButton();
            this.rad_five = new System.Windows.Forms.RadioButton();
            this.rad_four = new System.Windows.Forms.RadioButton();
            this.rad_three = new System.Windows.Forms.RadioButton();
            this.rad_two = new System.Windows.Forms.RadioButton();
            this.rad_one = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.EndDate = new System.Windows.Forms.DateTimePicker();
            this.StartDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rad_eight);
            this.groupBox1.Controls.Add(this.rad_servon);
            this.groupBox1.Controls.Add(this.rad_six);
            this.groupBox1.Controls.Add(this.rad_five);
            this.groupBox1.Controls.Add(this.rad_four);
            this.groupBox1.Controls.Add(this.rad_three);
            this.groupBox1.Controls.Add(this.rad_two);
            this.groupBox1.Controls.Add(this.rad_one);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(399, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rad_eight
            // 
            this.rad_eight.AutoSize = true;
            this.rad_eight.Location = new System.Drawing.Point(275, 95);
            this.rad_eight.Name = "rad_eight";
            this.rad_eight.Size = new System.Drawing.Size(107, 16);
            this.rad_eight.TabIndex = 10;
            this.rad_eight.TabStop = true;
            this.rad_eight.Text = "员工请假记录表";
            this.rad_eight.UseVisualStyleBackColor = true;
            // 
            // rad_servon
            // 
            this.rad_servon.AutoSize = true;
            this.rad_servon.Location = new System.Drawing.Point(275, 73);
            this.rad_servon.Name = "rad_servon";
            this.rad_servon.Size = new System.Drawing.Size(95, 16);
            this.rad_servon.TabIndex = 9;
            this.rad_servon.TabStop = true;
            this.rad_servon.Text = "奖惩人员名单";
            this.rad_servon.UseVisualStyleBackColor = true;
            // 
            // rad_six
            // 
            this.rad_six.AutoSize = true;
            this.rad_six.Location = new System.Drawing.Point(275, 51);
            this.rad_six.Name = "rad_six";
            this.rad_six.Size = new System.Drawing.Size(95, 16);
            this.rad_six.TabIndex = 8;
            this.rad_six.TabStop = true;
            this.rad_six.Text = "岗位人员名单";
            this.rad_six.UseVisualStyleBackColor = true;
            // 
            // rad_five
            // 
            this.rad_five.AutoSize = true;
            this.rad_five.Location = new System.Drawing.Point(275, 32);
            this.rad_five.Name = "rad_five";
            this.rad_five.Size = new System.Drawing.Size(95, 16);
            this.rad_five.TabIndex = 6;
            this.rad_five.TabStop = true;
            this.rad_five.Text = "离厂人员名单";
            this.rad_five.UseVisualStyleBackColor = true;
            // 
            // rad_four
            // 
            this.rad_four.AutoSize = true;
            this.rad_four.Location = new System.Drawing.Point(41, 98);
            this.rad_four.Name = "rad_four";
            this.rad_four.Size = new System.Drawing.Size(95, 16);
            this.rad_four.TabIndex = 5;
            this.rad_four.TabStop = true;
            this.rad_four.Text = "新进人员名单";
            this.rad_four.UseVisualStyleBackColor = true;
            // 
            // rad_three
            // 
            this.rad_three.AutoSize = true;
            this.rad_three.Location = new System.Drawing.Point(41, 76);
            this.rad_three.Name = "rad_three";
            this.rad_three.Size = new System.Drawing.Size(107, 16);
            this.rad_three.TabIndex = 2;
            this.rad_three.TabStop = true;
            this.rad_three.Text = "员工来源统计表";
            this.rad_three.UseVisualStyleBackColor = true;
            // 
            // rad_two
            // 
            this.rad_two.AutoSize = true;
            this.rad_two.Location = new System.Drawing.Point(41, 54);
            this.rad_two.Name = "rad_two";
            this.rad_two.Size = new System.Drawing.Size(131, 16);
            this.rad_two.TabIndex = 1;
            this.rad_two.TabStop = true;
            this.rad_two.Text = "员工花名册(按部门)";
            this.rad_two.UseVisualStyleBackColor = true;
            // 
            // rad_one
            // 
            this.rad_one.AutoSize = true;
            this.rad_one.Location = new System.Drawing.Point(41, 32);
            this.rad_one.Name = "rad_one";
            this.rad_one.Size = new System.Drawing.Size(131, 16);
            this.rad_one.TabIndex = 0;
            this.rad_one.TabStop = true;
            this.rad_one.Text = "员工花名册(按工号)";
            this.rad_one.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.EndDate);
            this.groupBox2.Controls.Add(this.StartDate);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(9, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(399, 54);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // EndDate
            // 
            this.EndDate.CustomFormat = "yyyy-MM-dd";
            this.EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.EndDate.Location = new System.Drawing.Point(274, 19);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new System.Drawing.Size(96, 21);
            this.EndDate.TabIndex = 3;
            // 
            // StartDate
            // 
            this.StartDate.CustomFormat = "yyyy-MM-dd";
            this.StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.StartDate.Location = new System.Drawing.Point(100, 19);
            this.StartDate.Name = "StartDate";
            this.StartDate.Size = new System.Drawing.Size(95, 21);
            this.StartDate.TabIndex = 2;
            this.StartDate.Value = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "结束日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "开始日期：";
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(112, 210);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 41);
            this.btnEnter.TabIndex = 2;
            this.btnEnter.Text = "确 定";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(228, 210);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 41);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "取 消";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // Frmrsbb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 260);
            this.ControlBox = false;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Frmrsbb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人事报表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frmrsbb_FormClosed);
            this.Load += new System.EventHandler(this.Frmrsbb_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// With the control box hidden, this button is the dialog's on-screen way out. Closing
		/// raises FormClosed, which shows the main form again.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{   
            
            this.Close();
        }

        /// <summary>
        /// Every branch whose radio button is checked runs in turn. The buttons share one group
        /// box, so at most one is checked, and if none is, the click does nothing.
        /// </summary>
        private void btnEnter_Click(object sender, System.EventArgs e)
        {
            if (rad_one.Checked == true)
            {
                // This dialog stays open after the first three reports. Clearing here keeps a
                // second run from adding its rows on top of the first run's rows.
                ds1.Clear();
                string SqlChaxun1 = "select * from YGXXB where  dtpRcrq between @start and @end";
                da1 = new SqlDataAdapter(SqlChaxun1, DatabaseConnection.UserData.connstr);
                // The picker text follows the custom yyyy-MM-dd format, so the parameter is a
                // date-only string that SQL Server converts. BETWEEN includes both bounds.
                da1.SelectCommand.Parameters.AddWithValue("@start", StartDate.Text.Trim());
                da1.SelectCommand.Parameters.AddWithValue("@end", EndDate.Text.Trim());
                da1.Fill(ds1, "YGXXB");
                cr1.SetDataSource(ds1);
            
                // ShowDialog blocks until the viewer closes, after which the user can choose
                // another report from this dialog.
                FrmYGLY aa = new FrmYGLY(this);
                aa.ShowDialog();
               
             }

             if (rad_two.Checked == true)
             {

                 ds2.Clear();
                 string SqlChaxun2 = "select * from YGXXB where  dtpRcrq between @start and @end";
                 da2 = new SqlDataAdapter(SqlChaxun2, DatabaseConnection.UserData.connstr);
                 da2.SelectCommand.Parameters.AddWithValue("@start", StartDate.Text.Trim());
                 da2.SelectCommand.Parameters.AddWithValue("@end", EndDate.Text.Trim());
                 da2.Fill(ds2, "YGXXB");
                 cr2.SetDataSource(ds2);
                 FrmYGLY_GH_BM bb = new FrmYGLY_GH_BM(this);
                 bb.ShowDialog();
                 

             }

            if (rad_three.Checked == true )
            {
                ds3.Clear();
                string SqlChaxun3 = "select * from YGXXB where  dtpRcrq between @start and @end";
                da3 = new SqlDataAdapter(SqlChaxun3, DatabaseConnection.UserData.connstr);
                da3.SelectCommand.Parameters.AddWithValue("@start", StartDate.Text.Trim());
                da3.SelectCommand.Parameters.AddWithValue("@end", EndDate.Text.Trim());
                da3.Fill(ds3, "YGXXB");
                cr3.SetDataSource(ds3);
                FrmYGLY_GH bk = new FrmYGLY_GH(this);
                bk.ShowDialog();
               
            }

            if (rad_four.Checked == true)
            {
                ds3.Clear();
                string SqlChaxun4 = "select * from YGXXB where dtpRcrq between @start and @end";
                da4 = new SqlDataAdapter(SqlChaxun4, DatabaseConnection.UserData.connstr);
                // From this branch on, the picker's DateTime Value is passed instead of its text.
                // Value keeps the time of day, so rows are compared against exact moments rather
                // than converted date strings.
                da4.SelectCommand.Parameters.AddWithValue("@start", StartDate.Value);
                da4.SelectCommand.Parameters.AddWithValue("@end", EndDate.Value);
                da4.Fill(ds4, "YGXXB");
                Cs_NewYg.SetDataSource(ds4);
             
                  FrmCs_NewYg bm = new  FrmCs_NewYg (this);
                  bm.ShowDialog();
                  // Closing after the viewer returns raises FormClosed, which brings the main form
                  // back. This report therefore runs at most once per opening of the dialog.
                  this.Close();
                 

            }

            if (rad_five.Checked == true)
            {
               
                // This report reads the LZYGMD table instead of YGXXB, filtered on its own dtpRcrq
                // column.
                string SqlChaxun5 = "select * from LZYGMD where dtpRcrq between @start and @end";
                da5 = new SqlDataAdapter(SqlChaxun5, DatabaseConnection.UserData.connstr);
                da5.SelectCommand.Parameters.AddWithValue("@start", StartDate.Value);
                da5.SelectCommand.Parameters.AddWithValue("@end", EndDate.Value);
                // The dataset is not cleared before the fill. Because the dialog closes right
                // after this report, it is filled only once per opening.
                da5.Fill(ds5, "LZYGMD");
                cr5.SetDataSource(ds5);
              
                FrmLCprint_two le = new FrmLCprint_two(this);
                le.ShowDialog();
                this.Close();
                
            }



            if (rad_six.Checked == true)
            {

                ds6.Clear();
                string SqlChaxun6 = "select * from YGXXB where dtpRcrq between @start and @end";
                da6 = new SqlDataAdapter(SqlChaxun6, DatabaseConnection.UserData.connstr);
                da6.SelectCommand.Parameters.AddWithValue("@start", StartDate.Value);
                da6.SelectCommand.Parameters.AddWithValue("@end", EndDate.Value);
                da6.Fill(ds6, "YGXXB");
                cr6.SetDataSource(ds6);
                FrmGWJL adff = new FrmGWJL(this);
                adff.ShowDialog();
                this.Close();
               

            }

            if (rad_servon.Checked == true)
            {
                // This report is filtered on the Zfdate column of ZFJL and fills the ZFJL table of
                // its own dataset type.
                string SqlChaxun7 = "select * from ZFJL where Zfdate between @start and @end";
                da7 = new SqlDataAdapter(SqlChaxun7, DatabaseConnection.UserData.connstr);
                da7.SelectCommand.Parameters.AddWithValue("@start", StartDate.Value);
                da7.SelectCommand.Parameters.AddWithValue("@end", EndDate.Value);
                da7.Fill(ds7, "ZFJL");
                cr7.SetDataSource(ds7);
                FrmZFJL_ALL v = new FrmZFJL_ALL(this);
                v.ShowDialog();
                this.Close();

            }

            if (rad_eight.Checked == true)
            {
                // This report is filtered on the QZ column of QZJL, with the same start and end
                // values as the others.
                string SqlChaxun8 = "select * from QZJL where QZ between @start and @end";
                da8 = new SqlDataAdapter(SqlChaxun8, DatabaseConnection.UserData.connstr);
                da8.SelectCommand.Parameters.AddWithValue("@start", StartDate.Value);
                da8.SelectCommand.Parameters.AddWithValue("@end", EndDate.Value);
                da8.Fill(ds8, "QZJL");
                cr8.SetDataSource(ds8);
                FrmQZJL UV = new FrmQZJL(this);
                UV.ShowDialog();
                this.Close();
            }

            
        }

        /// <summary>
        /// This handler runs on every close path, whether from the cancel button or from a report
        /// branch, and shows the main form held in the static ERP.FrmMain.frmmain field.
        /// </summary>
        private void Frmrsbb_FormClosed(object sender, FormClosedEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }

        private void Frmrsbb_Load(object sender, EventArgs e)
        {

        }

	}
}
