/*
 * Edits one box type at a time: a header row in xjzlsd (code, txtGd, price formula) and its spec
 * rows in ZhiXiangMinShe, which are shown in dgv1. Choosing a code in cmbCode1 runs Querty, which
 * fills the header fields and calls dGv1_DataView. That method rebuilds da1 and, through ds1Save,
 * gives it the insert, update and delete commands that btnSave_Click and btnReduce_Click later use
 * to push ds1's changes. Every query runs on the shared UserData.connstr connection, which is
 * closed and reopened before direct commands. Enter acts as Tab across the form, and on Load each
 * control's geometry is recorded in its Tag so Resize can scale it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DatabaseConnection;

namespace ERP.SystemChanShuSet
{
	/// <summary>
	/// FrmZhiXiang 的摘要说明。
	/// </summary>
	public class FrmZhiXiang : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPriceGong;
		private System.Windows.Forms.TextBox txtGd;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.DataGridView dgv1;
		/// <summary>
		/// Holds the spec rows of the type in view; it is cleared and refilled, not replaced, so
		/// dgv1 stays bound to its first table.
		/// </summary>
		private System.Data.DataSet ds1=new System.Data.DataSet();
		private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Recreated on each grid load; btnSave_Click and btnReduce_Click push ds1 through
        /// whichever instance the last dGv1_DataView built.
        /// </summary>
        private SqlDataAdapter da1;
        private Button btnReduce;
        /// <summary>
        /// Loads the code and description of every spec row into ds2 each time a row is added.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter da2;
        private System.Data.DataSet ds2=new System.Data.DataSet();
        private System.Data.DataSet ds3=new System.Data.DataSet();
        private MultiColumnComboBox cmbCode1;
		#region 成员变量
		/// <summary>
		/// Form width and height captured on Load; Resize divides by them, and zero means Load has
		/// not run yet.
		/// </summary>
		private float X;
		private float Y;
		#endregion
		/// <summary>
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPriceGong = new System.Windows.Forms.TextBox();
            this.txtGd = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnReduce = new System.Windows.Forms.Button();
            this.cmbCode1 = new ERP.MultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "箱型代号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "单价公式";
            // 
            // txtPriceGong
            // 
            this.txtPriceGong.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPriceGong.Location = new System.Drawing.Point(97, 53);
            this.txtPriceGong.Name = "txtPriceGong";
            this.txtPriceGong.Size = new System.Drawing.Size(610, 26);
            this.txtPriceGong.TabIndex = 2;
            this.txtPriceGong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPriceGong_KeyDown);
            // 
            // txtGd
            // 
            this.txtGd.Font = new System.Drawing.Font("宋体", 11F);
            this.txtGd.Location = new System.Drawing.Point(221, 17);
            this.txtGd.Name = "txtGd";
            this.txtGd.Size = new System.Drawing.Size(119, 24);
            this.txtGd.TabIndex = 1;
            this.txtGd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGd_KeyDown);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(604, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(73, 35);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "离开";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv1.ColumnHeadersHeight = 25;
            this.dgv1.GridColor = System.Drawing.SystemColors.Control;
            this.dgv1.Location = new System.Drawing.Point(19, 89);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersWidth = 10;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv1.Size = new System.Drawing.Size(686, 353);
            this.dgv1.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(528, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 35);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "储存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(718, 58);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 25);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "+";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnReduce
            // 
            this.btnReduce.Location = new System.Drawing.Point(719, 89);
            this.btnReduce.Name = "btnReduce";
            this.btnReduce.Size = new System.Drawing.Size(30, 25);
            this.btnReduce.TabIndex = 10;
            this.btnReduce.Text = "-";
            this.btnReduce.UseVisualStyleBackColor = true;
            this.btnReduce.Click += new System.EventHandler(this.btnReduce_Click);
            // 
            // cmbCode1
            // 
            this.cmbCode1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbCode1.DropDownHeight = 110;
            this.cmbCode1.DropDownWidth = 30;
            this.cmbCode1.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbCode1.FormattingEnabled = true;
            this.cmbCode1.IntegralHeight = false;
            this.cmbCode1.Location = new System.Drawing.Point(98, 16);
            this.cmbCode1.Name = "cmbCode1";
            this.cmbCode1.Size = new System.Drawing.Size(121, 25);
            this.cmbCode1.TabIndex = 11;
            this.cmbCode1.SelectedIndexChanged += new System.EventHandler(this.cmbCode1_SelectedIndexChanged);
            // 
            // FrmZhiXiang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(760, 458);
            this.Controls.Add(this.cmbCode1);
            this.Controls.Add(this.btnReduce);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.txtGd);
            this.Controls.Add(this.txtPriceGong);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "FrmZhiXiang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "箱基资料设定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmZhiXiang_FormClosed);
            this.Resize += new System.EventHandler(this.FrmZhiXiang_Resize);
            this.Load += new System.EventHandler(this.FrmZhiXiang_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        private System.ComponentModel.IContainer components = null;
		
		public FrmZhiXiang()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // Querty runs first with cmbCode1 still empty, so dGv1_DataView builds ds1's table and
            // da1 before any button can use them.
            SetupData();
            // Fills the code list of cmbCode1 from every xjzlsd row.
            Data_cmbCoulmn();
		}
        #region CmbSetUpData(下拉框的方法) UserData.connstr
        private void SetupData()
        {
            Querty(cmbCode1.Text.Trim());
        }
        /// <summary>
        /// 线别代号下拉框设计     
        /// </summary>
        private void Data_cmbCoulmn()
        {
            string SqlStr = "select cmbCode,txtGd from xjzlsd ";
            SqlDataAdapter da = new SqlDataAdapter(SqlStr, UserData.connstr);
            DataSet ds = new DataSet();
            da.Fill(ds, "xjzlsd");
            cmbCode1.DisplayMember = "cmbCode";
            cmbCode1.ValueMember = "cmbCode";
            cmbCode1.DataSource = ds.Tables["xjzlsd"];

            // Binding can leave the first code selected, so the combo and both text boxes are
            // emptied afterwards and the form opens with no type chosen.
            cmbCode1.Text = null;
            txtGd.Text = null;
            txtPriceGong.Text = null;
        }
        #endregion
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #region  表格一

        private void dGv1_DataView(string Code)
        {
            ds1.Clear();

            da1 = new SqlDataAdapter("select id,cmbCode,ggdm as '规格代码',ggsm as '规格说明',Longpei as '长倍率',Withpei as '宽倍率',Hight as '高倍率',jiajian as '加减分',ts as 'TS率',siuobian as '修边率',gudin as '固定常数' from ZhiXiangMinShe   where cmbCode=@Code  order by cmbCode asc", UserData.connstr);
            // A null code is sent as DBNull.
            da1.SelectCommand.Parameters.AddWithValue("@Code", (object)Code ?? DBNull.Value);
            // On the first call Fill creates the table with the Chinese column aliases; those
            // aliases are the SourceColumn names that ds1Save binds to.
            da1.Fill(ds1, "ZhiXiangMinShe");

            dgv1.DataSource = ds1.Tables[0];
            string SColWidth = "15,70,70,150,60,60,60,60,60,60,60";//设定各栏宽度

            // The 11 widths follow the select list: hidden id and cmbCode, then code, description
            // and the seven numeric factors.
            for (int i = 0; i < 11; i++)
            {
                string[] xs;
                xs = SColWidth.Split(',');//以，来分辨各SColWidth数值

                dgv1.Columns[i].Width = Int32.Parse(xs[i]);
            }

            // id and cmbCode stay in the table for the update and delete commands and for
            // btnAdd_Click, but are hidden from the user.
            dgv1.Columns[0].Visible = false;
            dgv1.Columns[1].Visible = false;
            dgv1.DefaultCellStyle.Font = new Font("cmbCode", 11);
            // Rows can only be added through btnAdd_Click, which fills in the type code and zero
            // factors.
            dgv1.AllowUserToAddRows = false; //不让DGv添加新的行
            // Must follow the new SqlDataAdapter, since the commands are attached to this
            // instance.
            ds1Save();//保存对数据集操作的方式
        }
        #endregion


        #region 表格二 dGv2

        private void dGv2_DataView()
        {
            ds2.Clear();

            // Reads code and description of every spec row, across all types, into ds2.
            da2 = new SqlDataAdapter("select ggdm,ggsm from  ZhiXiangMinShe order by cmbCode asc", UserData.connstr);
            da2.Fill(ds2, "ZhiXiangMinShe");

            string SColWidth = "75,90";//设定各栏宽度

            for (int i = 0; i < 2; i++)
            {
                string[] xs;
                xs = SColWidth.Split(',');//以，来分辨各SColWidth数值
            }
        }

        #endregion


        private void ds1Save()
        {


            // With no column list, the ten values must line up with the table's columns in order.
            string strSql = "insert into ZhiXiangMinshe values(@cmbCode,@ggdm,@ggsm,@Longpei,@Withpei,@Hight,@jiajian,@ts,@siuobian,@gudin)";
            da1.InsertCommand = new SqlCommand(strSql, UserData.connstr);


            SqlParameter prm;
            // Each SourceColumn names the aliased DataTable column, so renaming an alias in
            // dGv1_DataView's select breaks the mapping.
            prm = da1.InsertCommand.Parameters.Add("@cmbCode", SqlDbType.VarChar, 50);
            prm.SourceColumn = "cmbCode";
            prm.SourceVersion = DataRowVersion.Current;



            prm = da1.InsertCommand.Parameters.Add("@ggdm", SqlDbType.VarChar, 50);
            prm.SourceColumn = "规格代码";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.InsertCommand.Parameters.Add("@ggsm", SqlDbType.VarChar, 50);
            prm.SourceColumn = "规格说明";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.InsertCommand.Parameters.Add("@Longpei", SqlDbType.Decimal);
            prm.SourceColumn = "长倍率";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.InsertCommand.Parameters.Add("@Withpei", SqlDbType.Decimal);
            prm.SourceColumn = "宽倍率";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.InsertCommand.Parameters.Add("@Hight", SqlDbType.Decimal);
            prm.SourceColumn = "高倍率";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.InsertCommand.Parameters.Add("@jiajian", SqlDbType.Decimal);
            prm.SourceColumn = "加减分";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.InsertCommand.Parameters.Add("@ts", SqlDbType.Decimal);
            prm.SourceColumn = "TS率";
            prm.SourceVersion = DataRowVersion.Current;


            prm = da1.InsertCommand.Parameters.Add("@siuobian", SqlDbType.Decimal);
            prm.SourceColumn = "修边率";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.InsertCommand.Parameters.Add("@gudin", SqlDbType.Decimal);
            prm.SourceColumn = "固定常数";
            prm.SourceVersion = DataRowVersion.Current;



            // Rows are matched by id only, so every field of an edited row is written back to the
            // row with the same id.
            strSql = "Update  ZhiXiangMinshe set cmbCode=@cmbCode,ggdm=@ggdm,ggsm=@ggsm,Longpei=@Longpei,Withpei=@Withpei,Hight=@Hight,jiajian=@jiajian,ts=@ts,siuobian=@siuobian,gudin=@gudin  where id=@id ";
            da1.UpdateCommand = new SqlCommand(strSql, UserData.connstr);

            // SqlClient binds parameters by name, so their order here need not follow the SQL
            // text.
            prm = da1.UpdateCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            prm.SourceColumn = "id";
            prm.SourceVersion = DataRowVersion.Default;

            prm = da1.UpdateCommand.Parameters.Add("@cmbCode", SqlDbType.VarChar, 50);
            prm.SourceColumn = "cmbCode";
            // cmbCode is written from the row's original value, so an edit made in that cell
            // itself is not stored.
            prm.SourceVersion = DataRowVersion.Original;


            prm = da1.UpdateCommand.Parameters.Add("@ggdm", SqlDbType.VarChar, 50);
            prm.SourceColumn = "规格代码";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.UpdateCommand.Parameters.Add("@ggsm", SqlDbType.VarChar, 50);
            prm.SourceColumn = "规格说明";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.UpdateCommand.Parameters.Add("@Longpei", SqlDbType.Float);
            prm.SourceColumn = "长倍率";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.UpdateCommand.Parameters.Add("@Withpei", SqlDbType.Float);
            prm.SourceColumn = "宽倍率";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.UpdateCommand.Parameters.Add("@Hight", SqlDbType.Float);
            prm.SourceColumn = "高倍率";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.UpdateCommand.Parameters.Add("@jiajian", SqlDbType.Float);
            prm.SourceColumn = "加减分";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.UpdateCommand.Parameters.Add("@ts", SqlDbType.Float);
            prm.SourceColumn = "TS率";
            prm.SourceVersion = DataRowVersion.Current;


            prm = da1.UpdateCommand.Parameters.Add("@siuobian", SqlDbType.Float);
            prm.SourceColumn = "修边率";
            prm.SourceVersion = DataRowVersion.Current;

            prm = da1.UpdateCommand.Parameters.Add("@gudin", SqlDbType.Float);
            prm.SourceColumn = "固定常数";
            prm.SourceVersion = DataRowVersion.Current;





            // Used for rows removed with Row.Delete in btnReduce_Click.
            strSql = "delete  from ZhiXiangMinshe where id=@id";
            da1.DeleteCommand = new SqlCommand(strSql, UserData.connstr);

            prm = da1.DeleteCommand.Parameters.Add("@id", SqlDbType.Int, 4);
            prm.SourceColumn = "id";
            prm.SourceVersion = DataRowVersion.Current;
        }
        #region 增加行，按钮+
     
        private void btnAdd_Click(object sender, System.EventArgs e)
        {

            // An empty code is refused, since every new row takes its cmbCode from the combo text.
            if (cmbCode1.Text != "")
            {
                // The row goes into the bound table rather than the grid; with the grid unsorted
                // it becomes the last grid row.
                ds1.Tables[0].Rows.Add();

                dgv1.Focus();
                dgv1.CurrentCell = dgv1.Rows[dgv1.Rows.Count - 1].Cells[2];
                // Each pass writes the combo code into column 1 of that row, so all rows in view
                // take the current code; the zero defaults go only to the current row, the new
                // one: six factors at 0.00 and the fixed constant at 0.0000.
                for (int SigRow = 0; SigRow < dgv1.Rows.Count; SigRow++)
                {
                    dgv1.Rows[SigRow].Cells[1].Value = cmbCode1.Text.Trim();
                    dgv1.CurrentRow.Cells[4].Value = "0.00";
                    dgv1.CurrentRow.Cells[5].Value = "0.00";
                    dgv1.CurrentRow.Cells[6].Value = "0.00";
                    dgv1.CurrentRow.Cells[7].Value = "0.00";
                    dgv1.CurrentRow.Cells[8].Value = "0.00";
                    dgv1.CurrentRow.Cells[9].Value = "0.00";
                    dgv1.CurrentRow.Cells[10].Value = "0.0000";
                }


                dgv1.Focus();
                // Refreshes ds2 after each added row.
                dGv2_DataView();
            }
            else
            {
                MessageBox.Show("请输入箱型代码");
            }
        }
        #endregion
        #region 删除行，按钮-
        private void btnReduce_Click(object sender, System.EventArgs e)
        {
            DialogResult drrr6 = MessageBox.Show("确认要删除此行记录吗？", "提示信息！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (drrr6 == DialogResult.Yes)
            {
                #region
                try
                {
                    // AllowUserToAddRows is off, so this counts only real spec rows.
                    int b5 = dgv1.Rows.Count;
                    if (b5 > 1)
                    {
                        // Deletes the spec row the current grid row shows (the grid may be sorted).
                        ((DataRowView)dgv1.CurrentRow.DataBoundItem).Row.Delete();
                        // Sent at once through da1's DeleteCommand, which also commits any other
                        // pending edits in ds1.
                        da1.Update(ds1, "ZhiXiangMinshe");
                    }
                    else
                    {


                        // With one row or none, the type header in xjzlsd is deleted instead,
                        // together with its spec rows; ds1.Clear below only discards the local rows.
                        string strSql = "delete from xjzlsd where cmbCode=@cmbCode; delete from ZhiXiangMinshe where cmbCode=@cmbCode ";
                        SqlCommand cmdDelete = new SqlCommand(strSql, UserData.connstr);
                        cmdDelete.Parameters.AddWithValue("@cmbCode", cmbCode1.Text.Trim());
                        // Resets the shared connection to open, whatever state it was left in.
                        UserData.connstr.Close();
                        UserData.connstr.Open();
                        cmdDelete.ExecuteNonQuery();
                        cmbCode1.Text = "";
                        txtGd.Text = "";
                        txtPriceGong.Text = "";
                        ds1.Clear();


                        MessageBox.Show("记录删除成功!");

                    }
                }
                catch
                {
                    // Any failure, such as having no current row, ends here with this message.
                    MessageBox.Show("当前没有记录可删除");
                }
                #endregion
            }
        }
        #endregion

        #region 焦点到表格中显示DGV1的记录
        private void dGv3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reloading discards unsaved grid edits, since dGv1_DataView clears ds1 first.
            dGv1_DataView(cmbCode1.Text.Trim());
            //根据箱型代码查询DGVI中对应的箱型
        }
        #endregion


        #region 保存按钮btnSave
        
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            string cmbCode = cmbCode1.Text.Trim();

            // The header count decides between insert and update; a newly typed code has 0 rows
            // and takes the insert branch.
            string strSql = "select count(*) from xjzlsd where cmbCode=@cmbCode ";
            SqlCommand crd = new SqlCommand(strSql, UserData.connstr);
            crd.Parameters.AddWithValue("@cmbCode", cmbCode);
           // ExecuteScalar needs the shared connection open; closing first avoids an error if it
           // is already open.
           UserData.connstr.Close();
            UserData.connstr.Open();
            if (System.Convert.ToInt32(crd.ExecuteScalar()) == 0)
            {

                #region 当箱型代码不存在时，可以新增
                // A new type is saved only when ds1 has at least one pending spec change, so a
                // header with no rows is never inserted.
                if (ds1.HasChanges())
                {

                    strSql = "insert into xjzlsd values(@cmbCode,@txtGd,@txtPriceGong ) ";
                    SqlCommand cmdInsert = new SqlCommand(strSql, UserData.connstr);
                    cmdInsert.Parameters.AddWithValue("@cmbCode", cmbCode1.Text.Trim());
                    cmdInsert.Parameters.AddWithValue("@txtGd", txtGd.Text.Trim());
                    cmdInsert.Parameters.AddWithValue("@txtPriceGong", txtPriceGong.Text.Trim());

                    // The header goes in before da1.Update, so the spec rows carrying this cmbCode
                    // are written after their header.
                    cmdInsert.ExecuteNonQuery();   //对箱型资料新增
                   
                    da1.Update(ds1, "ZhiXiangMinshe");	//对表格一中规格资料新增
                    MessageBox.Show("保存成功");
                    cmbCode1.Text = "";
                    txtGd.Text = "";
                    txtPriceGong.Text = "";
                    // After a new type is saved, the form is emptied for the next entry.
                    ds1.Clear();
                }

                else
                {
                    MessageBox.Show("请录入规格资料！");
                }
                #endregion
            }

            else
            {
                #region 修改纸箱资料
                strSql = "update xjzlsd set txtGd=@txtGd,txtPriceGong=@txtPriceGong where cmbCode=@cmbCode";
                SqlCommand cmdUpdate = new SqlCommand(strSql, UserData.connstr);
                cmdUpdate.Parameters.AddWithValue("@txtGd", txtGd.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@txtPriceGong", txtPriceGong.Text.Trim());
                cmdUpdate.Parameters.AddWithValue("@cmbCode", cmbCode1.Text.Trim());
                cmdUpdate.ExecuteNonQuery();

                // Pushes every added, edited and deleted spec row through the commands from
                // ds1Save.
                da1.Update(ds1, "ZhiXiangMinshe"); //对规格资料进行修改 


                MessageBox.Show("修改成功");
                 #endregion
            }

        }
        #endregion


        /// <summary>
        /// 回车转换跳格
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter anywhere on the form becomes Tab and is reported as handled, so the key goes
            // no further.
            if (keyData == Keys.Enter)
            {
                SendKeys.Send("{tab}");
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
        

private void txtGd_KeyDown(object sender, KeyEventArgs e)
        {
            // Moves focus on Enter, the same way ProcessCmdKey does.
            if (e.KeyData == Keys.Enter)
                SendKeys.Send("{tab}");
        }
       private void txtPriceGong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Enter in the formula box returns focus to the code combo.
                cmbCode1.Focus();
            }
        }
        /// <summary>
        /// 在修改箱型资料时,修改相对应的资料
        /// </summary>
        /// <param name="strcmbCode"></param>
        #region 修改时,对应的查询
        private void Querty(string strcmbCode)
        {
            // Any exception ends silently in the empty catch, with no message.
            try
            {
                string strSql = "select cmbCode,txtGd,txtPricegong from xjzlsd where cmbCode=@cmbCode ";
                SqlCommand cmd = new SqlCommand(strSql, UserData.connstr);
                cmd.Parameters.AddWithValue("@cmbCode", (object)strcmbCode ?? DBNull.Value);
               UserData.connstr.Close();
                UserData.connstr.Open();
                SqlDataReader sdr = cmd.ExecuteReader();

                // If several headers share the code, the last one read fills the fields; with
                // none, the fields keep their text.
                while (sdr.Read())
                {
                    cmbCode1.Text = sdr["cmbCode"].ToString();
                    txtGd.Text = sdr["txtGd"].ToString();
                    txtPriceGong.Text = sdr["txtPricegong"].ToString();
                }
                // The reader must be closed before dGv1_DataView, since its Fill runs on the same
                // connection.
                sdr.Close();
                
                dGv1_DataView(strcmbCode);
                // Moves focus on from the combo once the data is shown.
                SendKeys.Send("{tab}");
            }

            catch
            {

            }
        }
        #endregion

        private void FrmZhiXiang_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form brings the main window back.
            ERP.FrmMain.frmmain.Show();
        }

        private void cmbCode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a code loads its header and spec rows.
            Querty(cmbCode1.Text.Trim());
        }

        #region 窗体自适应
        private void FrmZhiXiang_Load(object sender, EventArgs e)
        {
            this.Resize += new EventHandler(FrmZhiXiang_Resize);
            // The outer size at load is the reference for all later scaling.
            X = this.Width;
            Y = this.Height;
            // Tags must be recorded before the first resize that gets past the X check.
            setTag(this);
        }

        /// <summary>
        /// 定义控件大小数组
        /// </summary>
        /// <param name="cons"></param>
        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // Tag format is width:height:left:top:fontsize, e.g. 121:25:98:16:11 for a control
                // 121 by 25 at (98,16) with an 11-point font.
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                //修改自适应变形异常
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }
        /// <summary>
        /// 变形
        /// </summary>
        /// <param name="newx"></param>
        /// <param name="newy"></param>
        /// <param name="cons"></param>
        private void setControls(float newx, float newy, Control cons)
        {
            //遍历窗体中的控件，重新设置控件的值
            foreach (Control con in cons.Controls)
            {
                //获取控件的Tag属性值，并分割后存储字符串数组
                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                //根据窗体缩放的比例确定控件的值
                float a = System.Convert.ToSingle(mytag[0]) * newx;//宽度
                // Widths and left edges scale by newx, while heights, tops and font size scale by
                // newy; the casts truncate, e.g. 121 × 1.5 = 181.5 gives 181.
                con.Width = (int)a;//宽度
                a = System.Convert.ToSingle(mytag[1]) * newy;//高度
                con.Height = (int)(a);//高度
                a = System.Convert.ToSingle(mytag[2]) * newx;//左边距离
                con.Left = (int)(a);//左边距离
                a = System.Convert.ToSingle(mytag[3]) * newy;//上边缘距离
                con.Top = (int)(a);//上边缘距离
                Single currentSize = System.Convert.ToSingle(mytag[4]) * newy;//字体大小
                // A new Font replaces the old one at the scaled size, keeping its name, style and
                // unit.
                con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0)
                {
                    // Child controls use the same factors, since their tags were taken at the same
                    // form size.
                    setControls(newx, newy, con);
                }
            }
        }
        private void FrmZhiXiang_Resize(object sender, EventArgs e)
        {
            //为了保持好的显示效果
            // A resize before Load (Mono scales the form while it is built) has no reference size yet.
            if (X == 0) return;
            // Factors are relative to the Load size, not the previous size, so repeated resizes do
            // not compound; a width of 776 at load and 1164 now gives newx = 1.5.
            float newx = (this.Width) / X;
            float newy = this.Height / Y;
            setControls(newx, newy, this);
            // The caption is replaced by the current size, e.g. "1164 700".
            this.Text = this.Width.ToString() + " " + this.Height.ToString();
        }

        #endregion
    }
}
