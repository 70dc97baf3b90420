/*
 * Maintains employee records in the Employee table through one WinForms screen: a grid lists every
 * employee, and selecting a row copies its fields into the text boxes and combo boxes beside it.
 * The constructor fills eight combo boxes from lookup queries, and Load puts the form into browse
 * mode, applies the operator's button rights and binds the grid. btnControl flips the whole form
 * between browse mode (grid and command buttons active) and edit mode (fields, Save and Cancel
 * active), and each command handler calls it to switch. Save counts rows with the typed code,
 * inserts when there are none and updates otherwise, then rebinds the grid. Every query runs on
 * the shared DatabaseConnection.UserData.connstr connection.
 */
using System;
using ERP;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace HrManager.FrmBaseData
{
	/// <summary>
	/// 员工基本设定
	/// </summary>
	public class FrmEmployee : System.Windows.Forms.Form
    {
        #region 设计器变量
        /// <summary>
        /// Used only in FrmEmployee_Load, once for each of the four permission-controlled buttons.
        /// </summary>
        ERP.CommonUse commUse = new CommonUse();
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
		/// <summary>
		/// Bound by DataGrid to every Employee column; only columns 0 and 1 stay visible, but the
		/// hidden ones still feed dsg_SelectionChanged by name.
		/// </summary>
		private System.Windows.Forms.DataGridView dsg;
		/// <summary>
		/// These combo boxes are bound to lookup lists in the constructor; saving reads their Text,
		/// and selecting a grid row writes Text back.
		/// </summary>
		private ComboBoxA txtDeptCode;
		private ComboBoxA txtSalary;
		private ComboBoxA txtType;
		private ComboBoxA txtClassType;
		private ComboBoxA txtMachine;
		private ComboBoxA txtPayMode;
		private ComboBoxA txtUnitPrice;
		private ComboBoxA txtPost;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
		private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// 构造函数，用于初始化控件
        /// </summary>
        public FrmEmployee()
		{
			// InitializeComponent must run first because each loader below assigns to a combo box
			// it creates; each loader fills only its own combo box, so their order among
			// themselves does not matter.
			InitializeComponent();
			Bmdm();
			Zc();
			Zb();
			Yglb();
			Bb();
			Scjt();
			Sjfs();
			Djqs();

		}

		#region 数据库操作
		//部门代码绑定
		private void Bmdm()
		{
			string myselect = "select txtBmmc,txtBmdh from bmjlsd";
			SqlDataAdapter mysda = new SqlDataAdapter(myselect, DatabaseConnection.UserData.connstr);
			DataSet myds = new DataSet();
			// Fill opens connstr if it is closed and closes it again afterwards, but leaves it
			// open if it is already open.
			mysda.Fill(myds, "bmjlsd");

			// DisplayMember and ValueMember are set before DataSource so the list is bound once
			// with the right columns.
			txtDeptCode.DisplayMember = "txtBmmc";
			txtDeptCode.ValueMember = "txtBmdh";
			txtDeptCode.DataSource = myds.Tables["bmjlsd"];
		}
		//职称
		private void Zc()
		{
			// The shared table FrmComedownType_MingShe holds several lists, and the cmbColumn
			// filter picks the one for this combo box; Zb, Yglb, Bb, Sjfs and Djqs repeat the
			// pattern with other keys.
			string myselect = "select data,code from FrmComedownType_MingShe where cmbColumn='emp_title'";
			SqlDataAdapter mysda = new SqlDataAdapter(myselect, DatabaseConnection.UserData.connstr);
			DataSet myds = new DataSet();
			// Each loader uses its own DataSet, so the six tables all named
			// FrmComedownType_MingShe never collide.
			mysda.Fill(myds, "FrmComedownType_MingShe");

			txtPost.DisplayMember = "data";
			txtPost.ValueMember = "code";
			txtPost.DataSource = myds.Tables["FrmComedownType_MingShe"];
		}
		//薪制
		private void Zb()
		{
			string myselect = "select data,code from FrmComedownType_MingShe where cmbColumn='Emp_Class'";
			SqlDataAdapter mysda = new SqlDataAdapter(myselect, DatabaseConnection.UserData.connstr);
			DataSet myds = new DataSet();
			mysda.Fill(myds, "FrmComedownType_MingShe");

			txtSalary.DisplayMember = "data";
			txtSalary.ValueMember = "code";
			txtSalary.DataSource = myds.Tables["FrmComedownType_MingShe"];
		}
		//员工类别
		private void Yglb()
		{
			// Only this list is sorted by code; the other lookup queries have no order by, so
			// their item order is whatever the server returns.
			string myselect = "select data,code from FrmComedownType_MingShe where cmbColumn='Emp_Type' order by code ";
			SqlDataAdapter mysda = new SqlDataAdapter(myselect, DatabaseConnection.UserData.connstr);
			DataSet myds = new DataSet();
			mysda.Fill(myds, "FrmComedownType_MingShe");

			txtType.DisplayMember = "data";
			txtType.ValueMember = "code";
			txtType.DataSource = myds.Tables["FrmComedownType_MingShe"];
		}
		//班别
		private void Bb()
		{
			string myselect = "select data,code from FrmComedownType_MingShe where cmbColumn='emp_Pclass'";
			SqlDataAdapter mysda = new SqlDataAdapter(myselect, DatabaseConnection.UserData.connstr);
			DataSet myds = new DataSet();
			mysda.Fill(myds, "FrmComedownType_MingShe");

			txtClassType.DisplayMember = "data";
			txtClassType.ValueMember = "code";
			txtClassType.DataSource = myds.Tables["FrmComedownType_MingShe"];
		}
		//生产机台
		private void Scjt()
		{
			// Machines come from their own Machine table rather than the shared lookup table.
			string myselect = "select txtMachineName,txtMachineCode from Machine";
			SqlDataAdapter mysda = new SqlDataAdapter(myselect, DatabaseConnection.UserData.connstr);
			DataSet myds = new DataSet();
			mysda.Fill(myds, "Machine");

			txtMachine.DisplayMember = "txtMachineName";
			txtMachine.ValueMember = "txtMachineCode";
			txtMachine.DataSource = myds.Tables["Machine"];
		}
		//薪资方式
		private void Sjfs()
		{
			string myselect = "select data,code from FrmComedownType_MingShe where cmbColumn='Emp_SalType'";
			SqlDataAdapter mysda = new SqlDataAdapter(myselect, DatabaseConnection.UserData.connstr);
			DataSet myds = new DataSet();
			mysda.Fill(myds, "FrmComedownType_MingShe");

			txtPayMode.DisplayMember = "data";
			txtPayMode.ValueMember = "code";
			txtPayMode.DataSource = myds.Tables["FrmComedownType_MingShe"];

		}
		//单价权限
		private void Djqs()
		{
			string myselect = "select data,code from FrmComedownType_MingShe where cmbColumn='Emp_CtrlAdd'";
			SqlDataAdapter mysda = new SqlDataAdapter(myselect, DatabaseConnection.UserData.connstr);
			DataSet myds = new DataSet();
			mysda.Fill(myds, "FrmComedownType_MingShe");

			txtUnitPrice.DisplayMember = "data";
			txtUnitPrice.ValueMember = "code";
			txtUnitPrice.DataSource = myds.Tables["FrmComedownType_MingShe"];

		} 
		#endregion

		//转义SQL字符串中的单引号
		private static string SqlText(string value)
		{
			// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
			// becomes a''b; a null value would throw.
			return value.Replace("'", "''");
		}

		/// <summary>
		/// 退出按钮，关闭当前窗口
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosed, whose handler shows the main form again.
			Close();
		}

		//Enter代替TAB键
		protected override void OnKeyPress(KeyPressEventArgs e)
			{
				// Because the designer sets KeyPreview, the form receives key presses from its
				// child controls; character 13 is the carriage return sent by Enter, and focus
				// moves forward through tab stops, into nested containers, wrapping after the last
				// control.
				if (e.KeyChar == 13)
				{
					this.SelectNextControl(this.ActiveControl,
						true, true, true, true);
				}
			// The Enter press is not marked handled, so the base call still raises KeyPress for
			// other handlers.
			base.OnKeyPress(e);
			}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			//主键不能重复，才可以进行SQL插入语句插入
			//先判断Code是否存在

			string mycode = OperatorCode.Text.Trim();
			// The code is trimmed before both the count and the save, so " 001" and "001" are
			// treated as the same key.
			string cmdText = "select count(*) from Employee where OperatorCode=@OperatorCode ";
			System.Data.SqlClient.SqlCommand mycommand = new SqlCommand(cmdText, DatabaseConnection.UserData.connstr);
			mycommand.Parameters.AddWithValue("@OperatorCode", mycode);
			// Closing and then opening makes sure connstr is open whatever state earlier calls
			// left it in, since ExecuteScalar and ExecuteNonQuery need an open connection; it
			// stays open afterwards.
			DatabaseConnection.UserData.connstr.Close();
			DatabaseConnection.UserData.connstr.Open();
			// A count of 0 takes the insert branch; any other count takes the update branch.
			if (Convert.ToInt32(mycommand.ExecuteScalar()) == 0)
			{
				// The insert names no columns, so its 18 values must follow the Employee table's
				// column order exactly; the third value is a fixed literal, not a form field.
				SqlCommand insertCmd = new SqlCommand("insert into Employee values(@OperatorCode,@OperatorName,'0000000',@txtDeptCode,@txtPost,@txtSalary,@txtType,@txtClassType,@txtMachine,@txtDeptMoneny,@txtWeal,@txtLaborInsurance,@txtJianbao,@txtPayMode,@txtPrice,@txtPrinting,@txtModel,@txtUnitPrice) ", DatabaseConnection.UserData.connstr);
				AddEmployeeParameters(insertCmd, mycode);
				insertCmd.ExecuteNonQuery();
				// Save is enabled only in edit mode, so btnControl here returns the form to browse
				// mode before the grid is rebound.
				btnControl();
				DataGrid();

			}
			else
			{

				// The box has only an OK button, so the update below runs whatever the user does.
				MessageBox.Show("工号存在，则对工号为txtCode的执行更新Update");
				// Pwd is not written here, so saving an existing employee keeps the password.
				SqlCommand updateCmd = new SqlCommand("Update Employee set OperatorName=@OperatorName,txtDeptCode=@txtDeptCode,txtPost=@txtPost,txtSalary=@txtSalary,txtType=@txtType,txtClassType=@txtClassType,txtMachine=@txtMachine,txtDeptMoneny=@txtDeptMoneny,txtWeal=@txtWeal,txtLaborInsurance=@txtLaborInsurance,txtJianbao=@txtJianbao,txtPayMode=@txtPayMode,txtPrice=@txtPrice,txtPrinting=@txtPrinting,txtModel=@txtModel,txtUnitPrice=@txtUnitPrice where OperatorCode=@OperatorCode", DatabaseConnection.UserData.connstr);
				// Same parameters as the insert; the where clause matches only the row with the
				// trimmed code.
				AddEmployeeParameters(updateCmd, mycode);
				updateCmd.ExecuteNonQuery();

				btnControl();
				DataGrid();
				// Rebinding replaces the grid's rows, so DinWeiRow looks the saved code up again
				// and refills the fields from that row.
				DinWeiRow(mycode);

			}
		}
		//绑定员工资料参数
		private void AddEmployeeParameters(SqlCommand cmd, string code)
		{
			// Insert and update both use these names, so a column added to either statement needs
			// its parameter here. Combo values are read from Text, not SelectedValue, and
			// AddWithValue sends every value as a string, numeric fields included.
			cmd.Parameters.AddWithValue("@OperatorCode", code);
			cmd.Parameters.AddWithValue("@OperatorName", OperatorName.Text.Trim());
			cmd.Parameters.AddWithValue("@txtDeptCode", this.txtDeptCode.Text.Trim());
			cmd.Parameters.AddWithValue("@txtPost", this.txtPost.Text.Trim());
			cmd.Parameters.AddWithValue("@txtSalary", this.txtSalary.Text.Trim());
			cmd.Parameters.AddWithValue("@txtType", this.txtType.Text.Trim());
			cmd.Parameters.AddWithValue("@txtClassType", this.txtClassType.Text.Trim());
			cmd.Parameters.AddWithValue("@txtMachine", this.txtMachine.Text.Trim());
			cmd.Parameters.AddWithValue("@txtDeptMoneny", this.txtDeptMoneny.Text.Trim());
			cmd.Parameters.AddWithValue("@txtWeal", this.txtWeal.Text.Trim());
			cmd.Parameters.AddWithValue("@txtLaborInsurance", this.txtLaborInsurance.Text.Trim());
			cmd.Parameters.AddWithValue("@txtJianbao", this.txtJianbao.Text.Trim());
			cmd.Parameters.AddWithValue("@txtPayMode", this.txtPayMode.Text.Trim());
			cmd.Parameters.AddWithValue("@txtPrice", this.txtPrice.Text.Trim());
			cmd.Parameters.AddWithValue("@txtPrinting", this.txtPrinting.Text.Trim());
			cmd.Parameters.AddWithValue("@txtModel", this.txtModel.Text.Trim());
			cmd.Parameters.AddWithValue("@txtUnitPrice", this.txtUnitPrice.Text.Trim());
		}
		//控制按钮
		private void btnControl()
		{
			// The mode is inferred from the buttons: Save or Cancel enabled means edit mode, so
			// the call switches to browse, and otherwise to edit. Each call therefore toggles, and
			// two calls restore the starting mode.
			if (btnSave.Enabled || btnCancle.Enabled)
			{
				btnSave.Enabled = false;
				btnCancle.Enabled = false;
				btnAdd.Enabled = true;
				btnAmend.Enabled = true;
				btnDelete.Enabled = true;
				btnQuery.Enabled = true;
				btnPrint.Enabled = true;
				btnExit.Enabled = true;
				OperatorCode.Enabled = false;
				OperatorName.Enabled = false;
				txtDeptCode.Enabled = false;
				txtPost.Enabled = false;
				txtSalary.Enabled = false;
				txtType.Enabled = false;
				txtClassType.Enabled = false;
				txtMachine.Enabled = false;
				txtDeptMoneny.Enabled = false;
				txtWeal.Enabled = false;
				txtLaborInsurance.Enabled = false;
				txtJianbao.Enabled = false;
				txtPayMode.Enabled = false;
				txtPrice.Enabled = false;
				txtPrinting.Enabled = false;
				txtModel.Enabled = false;
				txtUnitPrice.Enabled = false;
				// The grid is enabled exactly when the fields are not, so a record can be picked
				// only in browse mode.
				dsg.Enabled = true;

			}
			else
			{
				btnSave.Enabled = true;
				btnCancle.Enabled = true;
				btnAdd.Enabled = false;
				btnAmend.Enabled = false;
				btnDelete.Enabled = false;
				btnQuery.Enabled = false;
				btnPrint.Enabled = false;
				btnExit.Enabled = false;
				OperatorCode.Enabled = true;
				OperatorName.Enabled = true;
				txtDeptCode.Enabled = true;
				txtPost.Enabled = true;
				txtSalary.Enabled = true;
				txtType.Enabled = true;
				txtClassType.Enabled = true;
				txtMachine.Enabled = true;
				txtDeptMoneny.Enabled = true;
				txtWeal.Enabled = true;
				txtLaborInsurance.Enabled = true;
				txtJianbao.Enabled = true;
				txtPayMode.Enabled = true;
				txtPrice.Enabled = true;
				txtPrinting.Enabled = true;
				txtModel.Enabled = true;
				txtUnitPrice.Enabled = true;
				dsg.Enabled = false;

			}
		}
		//按权限控制按钮并载入数据
        private void FrmEmployee_Load(object sender, System.EventArgs e)
        {
            // The form starts browsing; then the operator's rights decide Add, Amend, Delete and
            // Query.
            btnControl();
            // The designer leaves Save and Cancel enabled, which is why the btnControl call above
            // lands in browse mode before these checks.
            commUse.CortrolButtonEnabled(this.btnAdd, this);
            commUse.CortrolButtonEnabled(this.btnAmend, this);
            commUse.CortrolButtonEnabled(this.btnDelete, this);
            commUse.CortrolButtonEnabled(this.btnQuery, this);
            DataGrid();
        }

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// From browse mode this switches to edit mode; then the code, name and lookup fields
			// are emptied and the numeric fields reset to 0.
			btnControl();
			OperatorCode.Text = "";
			OperatorName.Text = "";
			txtDeptCode.Text = "";
			txtPost.Text = "";
			txtSalary.Text = "";
			txtType.Text = "";
			txtClassType.Text = "";
			txtMachine.Text = "";
			txtDeptMoneny.Text = "0";
			txtWeal.Text = "0";
			txtLaborInsurance.Text = "0";
			txtJianbao.Text = "0";
			txtPayMode.Text = "";
			txtPrice.Text = "0";
			txtPrinting.Text = "0";
			txtModel.Text = "0";
			txtUnitPrice.Text = "";
			// Leaving OperatorCode runs txtCode_Leave, so typing a code that already exists warns
			// and loads that employee, and Save then updates it instead of inserting.
			OperatorCode.Focus();


		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			btnControl();
			// The code box is disabled again so the key cannot change; Save then finds the
			// existing code and takes the update branch.
			OperatorCode.Enabled = false;

		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if (DialogResult.Yes == MessageBox.Show("确定要删除此笔资料吗", "",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1))
			{
				// The key comes from the first grid column of the current row, escaped with
				// SqlText and concatenated into the statement; a current row must exist.
				DatabaseConnection.UserData.SqlCmd("Delete from Employee where UserID='" + SqlText(dsg[0, dsg.CurrentRow.Index].Value.ToString()) + " ' ", DatabaseConnection.UserData.connstr);
				// Rebinding drops the deleted row from the list.
				DataGrid();
			}
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// Switches to edit mode, then leaves only the code box enabled: the user types a code,
			// and leaving the box runs txtCode_Leave to look it up.
			btnControl();
			OperatorCode.Focus();
			OperatorCode.Text = "";
			OperatorCode.Enabled = true;
			OperatorName.Enabled = false;
			txtDeptCode.Enabled = false;
			txtPost.Enabled = false;
			txtSalary.Enabled = false;
			txtType.Enabled = false;
			txtClassType.Enabled = false;
			txtMachine.Enabled = false;
			txtDeptMoneny.Enabled = false;
			txtWeal.Enabled = false;
			txtLaborInsurance.Enabled = false;
			txtJianbao.Enabled = false;
			txtPayMode.Enabled = false;
			txtPrice.Enabled = false;
			txtPrinting.Enabled = false;
			txtModel.Enabled = false;
			txtUnitPrice.Enabled = false;
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if (DialogResult.Yes == MessageBox.Show("确定要打印吗？", "",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1))
			{

				btnControl();
			}
		}

		private void btnCancle_Click(object sender, System.EventArgs e)
		{
			// Cancel toggles back to browse mode without reloading the record, so edited text
			// stays in the fields until another row is selected.
			btnControl();
		}
		//负责检索数据
		private void DataGrid()
		{
			DataSet myds = new DataSet();
			string mySql;
			mySql = "select * from Employee order by OperatorCode asc";

			// Each call builds a new DataSet and replaces the grid's DataSource, so the previous
			// current row is not kept.
			SqlDataAdapter myda = new SqlDataAdapter(mySql, DatabaseConnection.UserData.connstr);
			myda.Fill(myds, "Employee");
			// Column 0 is UserID (the key btnDelete uses); the fields are filled by column name.
			dsg.DataSource = myds.Tables[0];

			//隐藏列头和行头

			dsg.RowHeadersVisible = false;
			dsg.ColumnHeadersVisible = false;
			//只显示前两列
			for (int i = 2; i < dsg.ColumnCount; i++)
			{
				// Columns from index 2 on are hidden; for a table of 19 columns, indices 2 through
				// 18 are hidden and only the first two show.
				this.dsg.Columns[i].Visible = false;
			}

			//给dataGrid不同列设定不同的宽度
			string SF = "82,82";
			for (int j = 0; j < 2; j++)
			{
				string[] KS = SF.Split(',');
				// KS becomes {"82","82"}, so columns 0 and 1 are each 82 pixels wide, 164 in all
				// inside the 183-pixel grid; the table must have at least two columns.
				dsg.Columns[j].Width = Int32.Parse(KS[j]);
			}

			dsg.DefaultCellStyle.Font = new Font("OperatorCode", 11);
			// Without the blank new-row line, RowCount equals the number of employees, which the
			// navigation handlers and dsg_SelectionChanged rely on.
			dsg.AllowUserToAddRows = false;


		}
		//DataGrid定位
        private void dsg_SelectionChanged(object sender, System.EventArgs e)
            {
                // CurrentRow is null while the grid is empty or being rebound, and the field
                // copies below need a row.
                if (dsg.CurrentRow == null)
                {
                    return;
                }
                // For six rows: index 0 disables First and Previous; indices 1 to 4 enable all
                // four; index 5 also passes the RowCount test below and disables Next and Last.
                if(dsg.CurrentRow.Index ==0)
                {
                    btnFirst.Enabled=false;
                    btnPreviou.Enabled=false;
                    btnNext.Enabled=true;
                    btnLast.Enabled=true;
                }
                if(dsg.CurrentRow.Index >0)
                {
                    btnFirst.Enabled=true;
                    btnPreviou.Enabled=true;
                    btnNext.Enabled=true;
                    btnLast.Enabled=true;
                }
                if (dsg.RowCount>2)
                {
                    int TheEndRow =dsg.RowCount-1;//总数为6则索引最大到5
                    if(dsg.CurrentRow.Index ==TheEndRow)
                    {
                        btnFirst.Enabled=true;
                        btnPreviou.Enabled=true;
                        btnNext.Enabled=false;
                        btnLast.Enabled=false;
                    }
                }
                // Cells are read by column name, so column order does not matter, and a DBNull
                // cell becomes an empty string through ToString.
                OperatorCode.Text=dsg.CurrentRow.Cells["OperatorCode"].Value.ToString();
                OperatorName.Text=dsg.CurrentRow.Cells["OperatorName"].Value.ToString();
                txtDeptCode.Text=dsg.CurrentRow.Cells["txtDeptCode"].Value.ToString();
                txtPost.Text=dsg.CurrentRow.Cells["txtPost"].Value.ToString();
                txtSalary.Text=dsg.CurrentRow.Cells["txtSalary"].Value.ToString();
                txtType.Text=dsg.CurrentRow.Cells["txtType"].Value.ToString();
                txtClassType.Text=dsg.CurrentRow.Cells["txtClassType"].Value.ToString();
                txtMachine.Text=dsg.CurrentRow.Cells["txtMachine"].Value.ToString();
                txtDeptMoneny.Text=dsg.CurrentRow.Cells["txtDeptMoneny"].Value.ToString();
                txtWeal.Text=dsg.CurrentRow.Cells["txtWeal"].Value.ToString();
                txtLaborInsurance.Text=dsg.CurrentRow.Cells["txtLaborInsurance"].Value.ToString();
                txtJianbao.Text=dsg.CurrentRow.Cells["txtJianbao"].Value.ToString();
                txtPayMode.Text=dsg.CurrentRow.Cells["txtPayMode"].Value.ToString();
                txtPrice.Text=dsg.CurrentRow.Cells["txtPrice"].Value.ToString();
                txtPrinting.Text=dsg.CurrentRow.Cells["txtPrinting"].Value.ToString();
                txtModel.Text=dsg.CurrentRow.Cells["txtModel"].Value.ToString();
                txtUnitPrice.Text=dsg.CurrentRow.Cells["txtUnitPrice"].Value.ToString();

            }
		//当光标离开「代号」框时
		private void txtCode_Leave(object sender, System.EventArgs e)
		{
			//检测工号是否已经注册

			string mycode = OperatorCode.Text.Trim();
			// Runs whenever focus leaves the code box, in any mode, even when the trimmed code is
			// empty.
			txtCodeQuery(mycode);


		}
		//当检测出Code已经存在时，dataGrid控件定位到该行
		private void DinWeiRow(string IdCode)
		{
			//dataGrid定位到当前行
			SqlDataReader datareader = DatabaseConnection.UserData.SqlReader("select OperatorCode  from Employee where OperatorCode='" + SqlText(IdCode) + "'", DatabaseConnection.UserData.connstr);
			// When SqlReader returns null nothing is positioned and there is no reader to close.
			if (datareader != null)
			{
				if (datareader.Read())
				{
					if (datareader["OperatorCode"].ToString() != null)
					{

						// The database read only confirms the code exists; the row is found by
						// scanning every grid row and comparing OperatorCode strings, without
						// stopping at a match.
						for (int i = 0; i < dsg.RowCount; i++)
						{
							if (dsg.Rows[i].Cells["OperatorCode"].Value != null)
							{
								if (dsg.Rows[i].Cells["OperatorCode"].Value.ToString() == datareader["OperatorCode"].ToString())
								{
									// Setting CurrentCell raises SelectionChanged only when the row
									// changes; the fields are filled by name either way.
									dsg.CurrentCell = dsg.Rows[i].Cells[0];//切换到相应的当前焦点
									// The handler ignores its arguments, so passing null refills
									// the fields as a normal selection change would.
									dsg_SelectionChanged(null, null);

								}
							}
						}
					}
				}
				datareader.Close();
			}
		}
		//检索Code是否存在
		private void txtCodeQuery(String Code)
		{
			string cmdText = "select count(OperatorCode) from Employee where OperatorCode=@OperatorCode ";
			System.Data.SqlClient.SqlCommand mycommand = new SqlCommand(cmdText, DatabaseConnection.UserData.connstr);
			mycommand.Parameters.AddWithValue("@OperatorCode", Code);
			// Same close-then-open step as in btnSave_Click, so the scalar query has an open
			// connection.
			DatabaseConnection.UserData.connstr.Close();
			DatabaseConnection.UserData.connstr.Open();
			// Only an existing code reacts: both boxes turn yellow and the grid moves to that
			// employee; a new code does nothing.
			if (Convert.ToInt32(mycommand.ExecuteScalar()) > 0)
			{
				MessageBox.Show("此工号记录存在!");
				OperatorCode.BackColor = Color.Yellow;
				OperatorName.BackColor = Color.Yellow;
				this.DinWeiRow(Code);

			}

		}
		//控制行定位

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// Both bounds are checked, so on the last row nothing moves, and the explicit call
			// below just refreshes the fields and button states.
			if (dsg.CurrentRow != null && dsg.CurrentRow.Index + 1 < dsg.RowCount)
			{
				dsg.CurrentCell = dsg.Rows[dsg.CurrentRow.Index + 1].Cells[0];
			}
			dsg_SelectionChanged(sender, e);

		}

		private void btnFirst_Click(object sender, System.EventArgs e)
		{
			// An empty grid has no row 0, so the method returns before indexing.
			if (dsg.RowCount == 0) return;
			dsg.CurrentCell = dsg.Rows[0].Cells[0];
			dsg_SelectionChanged(sender, e);
		}

		private void btnLast_Click(object sender, System.EventArgs e)
		{
			if (dsg.RowCount == 0) return;
			// When the row actually changes, setting CurrentCell raises SelectionChanged, which
			// refills the fields.
			dsg.CurrentCell = dsg.Rows[dsg.RowCount - 1].Cells[0];
		}

		private void btnPreviou_Click(object sender, System.EventArgs e)
		{
			// On the first row the index check fails and nothing changes.
			if (dsg.CurrentRow != null && dsg.CurrentRow.Index - 1 >= 0)
			{
				dsg.CurrentCell = dsg.Rows[dsg.CurrentRow.Index - 1].Cells[0];
			}

		}

		private void FrmEmployee_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The main form is reached through the static frmmain field and is shown again however
			// this form closes.
			ERP.FrmMain.frmmain.Show();
		}

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only when disposing is true; the base
            // call then releases the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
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
            this.txtDeptCode = new HrManager.ComboBoxA();
            this.txtPost = new HrManager.ComboBoxA();
            this.txtSalary = new HrManager.ComboBoxA();
            this.txtType = new HrManager.ComboBoxA();
            this.txtClassType = new HrManager.ComboBoxA();
            this.txtMachine = new HrManager.ComboBoxA();
            this.txtPayMode = new HrManager.ComboBoxA();
            this.txtUnitPrice = new HrManager.ComboBoxA();
            ((System.ComponentModel.ISupportInitialize)(this.dsg)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 11F);
            this.label8.Location = new System.Drawing.Point(216, 217);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 15);
            this.label8.TabIndex = 106;
            this.label8.Text = "员工类别:";
            // 
            // OperatorName
            // 
            this.OperatorName.Font = new System.Drawing.Font("宋体", 11F);
            this.OperatorName.Location = new System.Drawing.Point(292, 109);
            this.OperatorName.Name = "OperatorName";
            this.OperatorName.Size = new System.Drawing.Size(99, 24);
            this.OperatorName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 11F);
            this.label6.Location = new System.Drawing.Point(216, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 15);
            this.label6.TabIndex = 103;
            this.label6.Text = "员工姓名:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 11F);
            this.label4.Location = new System.Drawing.Point(216, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.TabIndex = 102;
            this.label4.Text = "薪　　制:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 11F);
            this.label2.Location = new System.Drawing.Point(216, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.TabIndex = 100;
            this.label2.Text = "部门代号:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F);
            this.label1.Location = new System.Drawing.Point(216, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 99;
            this.label1.Text = "员工代号:";
            // 
            // txtDeptMoneny
            // 
            this.txtDeptMoneny.Font = new System.Drawing.Font("宋体", 11F);
            this.txtDeptMoneny.Location = new System.Drawing.Point(292, 287);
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
            this.OperatorCode.Location = new System.Drawing.Point(292, 83);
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
            this.label5.Location = new System.Drawing.Point(216, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 112;
            this.label5.Text = "班　　别:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 11F);
            this.label7.Location = new System.Drawing.Point(216, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 15);
            this.label7.TabIndex = 115;
            this.label7.Text = "生产机台:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 11F);
            this.label9.Location = new System.Drawing.Point(216, 289);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 15);
            this.label9.TabIndex = 116;
            this.label9.Text = "部 基 金:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 11F);
            this.label10.Location = new System.Drawing.Point(216, 316);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 15);
            this.label10.TabIndex = 117;
            this.label10.Text = "福 利 金:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 11F);
            this.label11.Location = new System.Drawing.Point(216, 340);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 15);
            this.label11.TabIndex = 118;
            this.label11.Text = "劳　　保:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 11F);
            this.label12.Location = new System.Drawing.Point(216, 367);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 15);
            this.label12.TabIndex = 119;
            this.label12.Text = "健　　保:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 11F);
            this.label13.Location = new System.Drawing.Point(216, 394);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 15);
            this.label13.TabIndex = 120;
            this.label13.Text = "薪资方式:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 11F);
            this.label14.Location = new System.Drawing.Point(216, 418);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 15);
            this.label14.TabIndex = 121;
            this.label14.Text = "奖金比例:";
            // 
            // txtWeal
            // 
            this.txtWeal.Font = new System.Drawing.Font("宋体", 11F);
            this.txtWeal.Location = new System.Drawing.Point(292, 312);
            this.txtWeal.Name = "txtWeal";
            this.txtWeal.Size = new System.Drawing.Size(99, 24);
            this.txtWeal.TabIndex = 9;
            this.txtWeal.Text = "0";
            this.txtWeal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLaborInsurance
            // 
            this.txtLaborInsurance.Font = new System.Drawing.Font("宋体", 11F);
            this.txtLaborInsurance.Location = new System.Drawing.Point(292, 336);
            this.txtLaborInsurance.Name = "txtLaborInsurance";
            this.txtLaborInsurance.Size = new System.Drawing.Size(99, 24);
            this.txtLaborInsurance.TabIndex = 10;
            this.txtLaborInsurance.Text = "0";
            this.txtLaborInsurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtJianbao
            // 
            this.txtJianbao.Font = new System.Drawing.Font("宋体", 11F);
            this.txtJianbao.Location = new System.Drawing.Point(292, 363);
            this.txtJianbao.Name = "txtJianbao";
            this.txtJianbao.Size = new System.Drawing.Size(99, 24);
            this.txtJianbao.TabIndex = 11;
            this.txtJianbao.Text = "0";
            this.txtJianbao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrice
            // 
            this.txtPrice.Font = new System.Drawing.Font("宋体", 11F);
            this.txtPrice.Location = new System.Drawing.Point(292, 415);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(99, 24);
            this.txtPrice.TabIndex = 13;
            this.txtPrice.Text = "0";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtModel
            // 
            this.txtModel.Font = new System.Drawing.Font("宋体", 11F);
            this.txtModel.Location = new System.Drawing.Point(483, 108);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(99, 24);
            this.txtModel.TabIndex = 15;
            this.txtModel.Text = "0";
            this.txtModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrinting
            // 
            this.txtPrinting.Font = new System.Drawing.Font("宋体", 11F);
            this.txtPrinting.Location = new System.Drawing.Point(483, 82);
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
            this.lblUnitPrice.Location = new System.Drawing.Point(407, 138);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new System.Drawing.Size(75, 15);
            this.lblUnitPrice.TabIndex = 129;
            this.lblUnitPrice.Text = "单价权限:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 11F);
            this.label16.Location = new System.Drawing.Point(407, 112);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 15);
            this.label16.TabIndex = 128;
            this.label16.Text = "木模费率:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 11F);
            this.label17.Location = new System.Drawing.Point(397, 86);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 15);
            this.label17.TabIndex = 127;
            this.label17.Text = "印刷版费率:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 11F);
            this.label3.Location = new System.Drawing.Point(216, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 132;
            this.label3.Text = "职　　称:";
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
            this.dsg.Size = new System.Drawing.Size(183, 320);
            this.dsg.TabIndex = 0;
            this.dsg.SelectionChanged += new System.EventHandler(this.dsg_SelectionChanged);
            // 
            // btnAmend
            // 
            this.btnAmend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAmend.Enabled = false;
            this.btnAmend.Image = global::HrManager.Properties.Resources.edit;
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
            this.btnAdd.Image = global::HrManager.Properties.Resources.Add;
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
            this.btnLast.Image = global::HrManager.Properties.Resources.End;
            this.btnLast.Location = new System.Drawing.Point(153, 414);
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
            this.btnPreviou.Image = global::HrManager.Properties.Resources.up;
            this.btnPreviou.Location = new System.Drawing.Point(111, 414);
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
            this.btnNext.Location = new System.Drawing.Point(69, 414);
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
            this.btnFirst.Image = global::HrManager.Properties.Resources.First1;
            this.btnFirst.Location = new System.Drawing.Point(27, 414);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(43, 27);
            this.btnFirst.TabIndex = 91;
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExit.Image = global::HrManager.Properties.Resources.exit1;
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
            this.btnCancle.Image = global::HrManager.Properties.Resources.cancle;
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
            this.btnSave.Image = global::HrManager.Properties.Resources.save;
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
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::HrManager.Properties.Resources.print;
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
            this.btnQuery.Image = global::HrManager.Properties.Resources.query;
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
            this.btnDelete.Image = global::HrManager.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(161, 15);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 53);
            this.btnDelete.TabIndex = 85;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtDeptCode
            // 
            this.txtDeptCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtDeptCode.FormattingEnabled = true;
            this.txtDeptCode.Location = new System.Drawing.Point(292, 136);
            this.txtDeptCode.Name = "txtDeptCode";
            this.txtDeptCode.Size = new System.Drawing.Size(99, 22);
            this.txtDeptCode.TabIndex = 2;
            // 
            // txtPost
            // 
            this.txtPost.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtPost.FormattingEnabled = true;
            this.txtPost.Location = new System.Drawing.Point(292, 160);
            this.txtPost.Name = "txtPost";
            this.txtPost.Size = new System.Drawing.Size(99, 22);
            this.txtPost.TabIndex = 3;
            // 
            // txtSalary
            // 
            this.txtSalary.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtSalary.FormattingEnabled = true;
            this.txtSalary.Location = new System.Drawing.Point(292, 186);
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.Size = new System.Drawing.Size(100, 22);
            this.txtSalary.TabIndex = 4;
            // 
            // txtType
            // 
            this.txtType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtType.FormattingEnabled = true;
            this.txtType.Location = new System.Drawing.Point(292, 213);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(100, 22);
            this.txtType.TabIndex = 5;
            // 
            // txtClassType
            // 
            this.txtClassType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtClassType.FormattingEnabled = true;
            this.txtClassType.Location = new System.Drawing.Point(292, 241);
            this.txtClassType.Name = "txtClassType";
            this.txtClassType.Size = new System.Drawing.Size(100, 22);
            this.txtClassType.TabIndex = 6;
            // 
            // txtMachine
            // 
            this.txtMachine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtMachine.FormattingEnabled = true;
            this.txtMachine.Location = new System.Drawing.Point(292, 264);
            this.txtMachine.Name = "txtMachine";
            this.txtMachine.Size = new System.Drawing.Size(100, 22);
            this.txtMachine.TabIndex = 7;
            // 
            // txtPayMode
            // 
            this.txtPayMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtPayMode.FormattingEnabled = true;
            this.txtPayMode.Location = new System.Drawing.Point(292, 390);
            this.txtPayMode.Name = "txtPayMode";
            this.txtPayMode.Size = new System.Drawing.Size(99, 22);
            this.txtPayMode.TabIndex = 12;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.txtUnitPrice.FormattingEnabled = true;
            this.txtUnitPrice.Location = new System.Drawing.Point(483, 135);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Size = new System.Drawing.Size(99, 22);
            this.txtUnitPrice.TabIndex = 16;
            // 
            // FrmEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 456);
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
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmEmployee_FormClosed);
            this.Load += new System.EventHandler(this.FrmEmployee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
