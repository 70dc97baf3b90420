/*
 * Keeps the Employee table through one form: a two-column grid on the left lists every row, and
 * the fields on the right show the selected one and are used to enter changes. Load fills eight
 * drop-down lists from lookup tables, loads the grid, and switches the buttons on. Grid selection,
 * the navigation buttons and DinWeiRow each copy a grid row into the fields. Save counts the rows
 * that have the typed code, then inserts or updates and reloads the grid. btnControl flips the
 * form between browsing and entry, and the database work goes through the helper objects held in
 * fields and a shared connection.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

namespace ERP.FrmBaseData
{
    public partial class FrmEmployee : Form
    {
        public FrmEmployee()
        {
            // Builds the controls and wires their handlers, including Load, the grid's
            // SelectionChanged, and Leave on the code box.
            InitializeComponent();
        }
        //新建数据操作对象
        SqlBaseClass SqlClass = new SqlBaseClass();

        //创建窗体类的数据实列化
        WinOperationClass G_OperationForm = new WinOperationClass();

        /// <summary>
        /// Gets the form and each of five buttons after every mode flip in btnControl.
        /// </summary>
        CommonUse commUse = new CommonUse();


        private void FrmEmployee_Load(object sender, EventArgs e)
        {
            // The lookup lists are bound before the grid is loaded, so the combo boxes already
            // hold their items when a row is first copied into the fields.
            MyDataGrid_Status = false;
            Bmdm();
            Zc();
            Zb();
            Yglb();
            Bb();
            Scjt();
            Sjfs();
            Djqs();
            DataGrid();
            // Called only once here, with the designer's disabled buttons, so the form starts in
            // browse mode.
            btnControl();
            MyDataGrid_Status = true;
        }

        //加载部门代码
        private void Bmdm()
        {
            // Each loader passes the two columns it selects, the name column first and the code
            // column second, to BindComboBox for one combo box.
            string sql = "select txtBmmc,txtBmdh from bmjlsd";
            G_OperationForm.BindComboBox(sql, txtDeptCode, "txtBmmc", "txtBmdh");
        }

        //加载职称
        private void Zc()
        {
            // The remaining lookups share one table and are filtered by cmbColumn, so each list
            // gets only the rows for its own key.
            string sql = "select data,code from FrmComedownType_MingShe where cmbColumn='emp_title'";
            G_OperationForm.BindComboBox(sql, txtPost, "data", "code");
        }

        //加载职别
        private void Zb()
        {
            string sql = "select data,code from FrmComedownType_MingShe where cmbColumn='Emp_Class'";
            G_OperationForm.BindComboBox(sql, txtSalary, "data", "code");
        }

        //加载员工类别
        private void Yglb()
        {
            // Only this lookup is sorted by code. The others keep whatever order the query
            // returns.
            string sql = "select data,code from FrmComedownType_MingShe where cmbColumn='Emp_Type' order by code ";
            G_OperationForm.BindComboBox(sql, txtType, "data", "code");
        }

        //班别
        private void Bb()
        {
            string sql = "select data,code from FrmComedownType_MingShe where cmbColumn='emp_Pclass'";
            G_OperationForm.BindComboBox(sql, txtClassType, "data", "code");
        }

        //生产机台
        private void Scjt()
        {
            string sql = "select txtMachineName,txtMachineCode from Machine";
            G_OperationForm.BindComboBox(sql, txtMachine, "txtMachineName", "txtMachineCode");
        }

        //薪资方式
        private void Sjfs()
        {
            string sql = "select data,code from FrmComedownType_MingShe where cmbColumn='Emp_SalType'";
            G_OperationForm.BindComboBox(sql, txtPayMode, "data", "code");
        }

        //单价权限
        private void Djqs()
        {
            string sql = "select data,code from FrmComedownType_MingShe where cmbColumn='Emp_CtrlAdd'";
            G_OperationForm.BindComboBox(sql, txtUnitPrice, "data", "code");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // btnExit is enabled only while browsing, so the form cannot be closed in the middle
            // of an entry.
            this.Close();
        }

        //回车键设置
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')//回车键的ASCII码为13
            {
                // KeyPreview is set on the form, so Enter reaches this method first and moves
                // focus forward in tab order, wrapping at the end. For example, Enter in
                // OperatorName (TabIndex 1) moves to txtDeptCode (TabIndex 2).
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            base.OnKeyPress(e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string txtCode = OperatorCode.Text.Trim();
            string strsqlCount = "select count(*) from Employee where OperatorCode=@OperatorCode ";
            // The count runs on the shared connection. Closing and then reopening it puts it in
            // the open state whatever state an earlier call left it in.
            SqlCommand cmd = new SqlCommand(strsqlCount, DatabaseConnection.UserData.connstr);
            cmd.Parameters.AddWithValue("@OperatorCode", txtCode);
            DatabaseConnection.UserData.connstr.Close();
            DatabaseConnection.UserData.connstr.Open();
            // The count for the trimmed code decides between insert and update. Saving an existing
            // code overwrites that record but keeps its password.
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
            {
                // The values are positional, so their order must follow the table's column order.
                // The third one is a fixed password literal and is not taken from the form.
                SqlCommand insertCmd = new SqlCommand("insert into Employee values("
                    + "@OperatorCode,@OperatorName,'0000000',@txtDeptCode,@txtPost,@txtSalary,@txtType,@txtClassType,@txtMachine,"
                    + "@txtDeptMoneny,@txtWeal,@txtLaborInsurance,@txtJianbao,@txtPayMode,@txtPrice,@txtPrinting,@txtModel,@txtUnitPrice) ",
                    DatabaseConnection.UserData.connstr);
                insertCmd.Parameters.AddWithValue("@OperatorCode", OperatorCode.Text.Trim());
                AddEmployeeParameters(insertCmd);
                insertCmd.ExecuteNonQuery();

                // No repositioning follows an insert, so after the reload the grid's current row
                // is whichever row the new binding selects.
                btnControl();
                DataGrid();
            }
            else
            {
                MessageBox.Show("工号存在，则对工号为txtCode的执行更新Update");
                // Parameter order does not matter here because SqlClient matches parameters by
                // name. The code column itself is never changed, since it is only the match key.
                SqlCommand updateCmd = new SqlCommand("Update Employee set OperatorName=@OperatorName"
                   + ",txtDeptCode=@txtDeptCode"
                   + ",txtPost=@txtPost"
                   + ",txtSalary=@txtSalary"
                   + ",txtType=@txtType"
                   + ",txtClassType=@txtClassType"
                   + ",txtMachine=@txtMachine"
                   + ",txtDeptMoneny=@txtDeptMoneny"
                   + ",txtWeal=@txtWeal"
                   + ",txtLaborInsurance=@txtLaborInsurance"
                   + ",txtJianbao=@txtJianbao"
                   + ",txtPayMode=@txtPayMode"
                   + ",txtPrice=@txtPrice"
                   + ",txtPrinting=@txtPrinting"
                   + ",txtModel=@txtModel"
                   + ",txtUnitPrice=@txtUnitPrice"
                   + " where OperatorCode=@OperatorCode",
                   DatabaseConnection.UserData.connstr);
                updateCmd.Parameters.AddWithValue("@OperatorCode", txtCode);
                AddEmployeeParameters(updateCmd);
                updateCmd.ExecuteNonQuery();
                btnControl();
                DataGrid();
                // The reload changes the grid's binding, so the saved code is looked up again and
                // its row is made current to keep the fields on the record just saved.
                DinWeiRow(txtCode);
            }

        }

        //设置员工资料参数
        private void AddEmployeeParameters(SqlCommand command)
        {
            command.Parameters.AddWithValue("@OperatorName", OperatorName.Text.Trim());
            // For the combo boxes the Text property is stored, which means the text shown in the
            // box is saved rather than a separately selected value.
            command.Parameters.AddWithValue("@txtDeptCode", txtDeptCode.Text.Trim());
            command.Parameters.AddWithValue("@txtPost", txtPost.Text.Trim());
            command.Parameters.AddWithValue("@txtSalary", txtSalary.Text.Trim());
            command.Parameters.AddWithValue("@txtType", txtType.Text.Trim());
            command.Parameters.AddWithValue("@txtClassType", txtClassType.Text.Trim());
            command.Parameters.AddWithValue("@txtMachine", txtMachine.Text.Trim());
            command.Parameters.AddWithValue("@txtDeptMoneny", txtDeptMoneny.Text.Trim());
            command.Parameters.AddWithValue("@txtWeal", txtWeal.Text.Trim());
            command.Parameters.AddWithValue("@txtLaborInsurance", txtLaborInsurance.Text.Trim());
            command.Parameters.AddWithValue("@txtJianbao", txtJianbao.Text.Trim());
            command.Parameters.AddWithValue("@txtPayMode", txtPayMode.Text.Trim());
            command.Parameters.AddWithValue("@txtPrice", txtPrice.Text.Trim());
            command.Parameters.AddWithValue("@txtPrinting", txtPrinting.Text.Trim());
            command.Parameters.AddWithValue("@txtModel", txtModel.Text.Trim());
            command.Parameters.AddWithValue("@txtUnitPrice", txtUnitPrice.Text.Trim());
        }

        /// <summary>
        /// Held false during Load while the lists and grid are filled, and set true once they are
        /// done.
        /// </summary>
        private bool MyDataGrid_Status = false; //防止dataGrid未加载完成重复加载

        //控制增加、编辑、删除、查询、打印、退出是否可用
        private void btnControl()
        {
            // Each button's Enabled flag here is flipped, not set, so calls must come in pairs: Add,
            // Edit or Query switches to entry mode and Save or Cancel switches back. Load calls
            // this once, which turns on the buttons the designer leaves disabled. The input fields
            // follow btnExit: open while it is off, locked for browsing while it is on, whatever
            // Edit or Query set them to. One unpaired call leaves the form in the opposite mode.
            btnAdd.Enabled = !btnAdd.Enabled;
            btnAmend.Enabled = !btnAmend.Enabled;
            btnDelete.Enabled = !btnDelete.Enabled;
            btnQuery.Enabled = !btnQuery.Enabled;
            btnPrint.Enabled = !btnPrint.Enabled;
            btnExit.Enabled = !btnExit.Enabled;
            // This must follow the btnExit flip because it reads the new value: when btnExit turns
            // off for entry, the fields turn on.
            OperatorCode.Enabled = !btnExit.Enabled;
            OperatorName.Enabled = !btnExit.Enabled;
            txtDeptCode.Enabled = !btnExit.Enabled;
            txtPost.Enabled = !btnExit.Enabled;
            txtSalary.Enabled = !btnExit.Enabled;
            txtType.Enabled = !btnExit.Enabled;
            txtClassType.Enabled = !btnExit.Enabled;
            txtMachine.Enabled = !btnExit.Enabled;
            txtDeptMoneny.Enabled = !btnExit.Enabled;
            txtWeal.Enabled = !btnExit.Enabled;
            txtLaborInsurance.Enabled = !btnExit.Enabled;
            txtJianbao.Enabled = !btnExit.Enabled;
            txtPayMode.Enabled = !btnExit.Enabled;
            txtPrice.Enabled = !btnExit.Enabled;
            txtPrinting.Enabled = !btnExit.Enabled;
            txtModel.Enabled = !btnExit.Enabled;
            txtUnitPrice.Enabled = !btnExit.Enabled;


            // These calls run after the flips, so any change they make to these five buttons is
            // the state that stays.
            commUse.CortrolButtonEnabled(btnAdd, this);
            commUse.CortrolButtonEnabled(btnAmend, this);
            commUse.CortrolButtonEnabled(btnDelete, this);
            commUse.CortrolButtonEnabled(btnPrint, this);
            commUse.CortrolButtonEnabled(btnQuery, this);
        }

        //增加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            OperatorCode.Text = "";
            OperatorName.Text = "";
            txtDeptCode.Text = "";
            txtPost.Text = "";
            txtSalary.Text = "";
            txtType.Text = "";
            txtClassType.Text = "";
            txtMachine.Text = "";
            // The numeric boxes go back to "0", the same defaults the designer gives them, and the
            // code and lookup fields are cleared.
            txtDeptMoneny.Text = "0";
            txtWeal.Text = "0";
            txtLaborInsurance.Text = "0";
            txtJianbao.Text = "0";
            txtPayMode.Text = "";
            txtPrice.Text = "0";
            txtPrinting.Text = "0";
            txtModel.Text = "0";
            txtUnitPrice.Text = "";
            OperatorCode.Focus();
            // Switches to entry mode. Save then finds no row with the new code and takes the
            // insert path, unless the code already exists.
            btnControl();
        }

        //编辑
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnControl();
            // The code is locked after the fields open, so Save matches the existing code and
            // takes the update path.
            OperatorCode.Enabled = false;
        }

        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("确定要删除此笔资料吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // The row is identified by column 0 of the grid's current row, with single quotes
                // doubled inside the literal. btnControl is not called, so the form stays in its
                // current mode.
                SqlClass.GetExecute("Delete from Employee where UserID='" + dsg[0, dsg.CurrentRow.Index].Value.ToString().Replace("'", "''") + " ' ");
                DataGrid();
            }
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Only the code box is left open. Leaving it runs txtCode_Leave, which looks the code
            // up and jumps to its row, and Cancel switches the form back.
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

        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("确定要打印吗？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                btnControl();
            }
        }

        //取消
        private void btnCancle_Click(object sender, EventArgs e)
        {
            btnControl();
        }

        //加载数据
        private void DataGrid()
        {
            string sql = "select * from Employee order by OperatorCode asc";
            // The grid is rebound to the default view of the first returned table, so every call
            // drops the old binding and its current row.
            dsg.DataSource = SqlClass.GetDs(sql).Tables[0].DefaultView;

            dsg.RowHeadersVisible = false;
            dsg.ColumnHeadersVisible = false;

            // Every column from index 2 onward is hidden, so only columns 0 and 1 show. The other
            // columns are still read by index and by name in the navigation code.
            for (int i = 2; i < dsg.ColumnCount; i++)
            {
                dsg.Columns[i].Visible = false;
            }

            // Two columns of 82 each add up to 164, which is the grid's designer width, so no
            // horizontal space is left over.
            string columnWidth = "82,82";
            string[] width;
            for (int i = 0; i < 2; i++)
            {
                width = columnWidth.Split(',');
                dsg.Columns[i].Width = int.Parse(width[i]);
            }

            dsg.DefaultCellStyle.Font = new Font("OperatorCode", 11);
            // With no blank new-row line at the end, RowCount equals the number of records, which
            // the last-row checks in the selection handler depend on.
            dsg.AllowUserToAddRows = false;

        }

        private void dsg_SelectionChanged(object sender, EventArgs e)
        {
            if (dsg.CurrentRow == null) return;
            // Button states are decided from the position. With 5 rows, row 0 turns First and
            // Previous off, and row 4 turns Next and Last off. With 2 rows, row 1 leaves all four
            // on, because the last-row check needs more than 2 rows.
            if (dsg.CurrentRow.Index == 0)
            {
                btnFirst.Enabled = false;
                btnPreviou.Enabled = false;
                btnNext.Enabled = true;
                btnLast.Enabled = true;
            }

            if (dsg.CurrentRow.Index > 0)
            {
                btnFirst.Enabled = true;
                btnPreviou.Enabled = true;
                btnNext.Enabled = true;
                btnLast.Enabled = true;
            }

            if (dsg.RowCount > 2)
            {
                int EndRow = dsg.RowCount - 1;
                if (dsg.CurrentRow.Index == EndRow)
                {
                    btnFirst.Enabled = true;
                    btnPreviou.Enabled = true;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
            }

            // Columns are read by name here but by index in the navigation methods, and both must
            // name the same fields. A database null becomes an empty string through ToString.
            OperatorCode.Text = dsg.CurrentRow.Cells["OperatorCode"].Value.ToString();
            OperatorName.Text = dsg.CurrentRow.Cells["OperatorName"].Value.ToString();
            txtDeptCode.Text = dsg.CurrentRow.Cells["txtDeptCode"].Value.ToString();
            txtPost.Text =dsg.CurrentRow.Cells["txtPost"].Value.ToString();
            txtSalary.Text = dsg.CurrentRow.Cells["txtSalary"].Value.ToString();
            txtType.Text = dsg.CurrentRow.Cells["txtType"].Value.ToString();
            txtClassType.Text = dsg.CurrentRow.Cells["txtClassType"].Value.ToString();
            txtMachine.Text = dsg.CurrentRow.Cells["txtMachine"].Value.ToString();
            txtDeptMoneny.Text = dsg.CurrentRow.Cells["txtDeptMoneny"].Value.ToString();
            txtWeal.Text = dsg.CurrentRow.Cells["txtWeal"].Value.ToString();
            txtLaborInsurance.Text = dsg.CurrentRow.Cells["txtLaborInsurance"].Value.ToString();
            txtJianbao.Text = dsg.CurrentRow.Cells["txtJianbao"].Value.ToString();
            txtPayMode.Text =dsg.CurrentRow.Cells["txtPayMode"].Value.ToString();
            txtPrice.Text = dsg.CurrentRow.Cells["txtPrice"].Value.ToString();
            txtPrinting.Text = dsg.CurrentRow.Cells["txtPrinting"].Value.ToString();
            txtModel.Text = dsg.CurrentRow.Cells["txtModel"].Value.ToString();
            txtUnitPrice.Text = dsg.CurrentRow.Cells["txtUnitPrice"].Value.ToString();
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            // Runs every time focus leaves the code box, in any mode, so tabbing out during Add
            // with a code that already exists shows the existing record.
            string txtCode = OperatorCode.Text.Trim();
            txtCodeQuery(txtCode);
        }

        //定位工号所在行
        private void DinWeiRow(string IdCode)
        {
            // The code is first confirmed in the database with an exact match, and only then is
            // the grid scanned.
            SqlDataReader drCode = DatabaseConnection.UserData.SqlReader("select OperatorCode  from Employee where OperatorCode='" + IdCode.Replace("'", "''") + "'", DatabaseConnection.UserData.connstr);

            if (drCode != null)
            {
                if (drCode.Read())
                {
                    if (drCode["OperatorCode"].ToString() != null)
                    {
                        // The scan compares grid column 1 with the code and does not stop at a
                        // match, so with duplicate codes the last matching row ends up current.
                        for (var i = 0; i < dsg.RowCount; i++)
                        {
                            if ((string)dsg.Rows[i].Cells[1].Value != null)
                            {
                                if ((string)dsg.Rows[i].Cells[1].Value == drCode["OperatorCode"].ToString())
                                {
                                    // Setting the current cell raises SelectionChanged, which
                                    // already fills the fields by column name. The lines after it
                                    // fill them again by index.
                                    dsg.CurrentCell = dsg.Rows[i].Cells[0];
                                    OperatorCode.Text = dsg[1, i].Value.ToString();
                                    OperatorName.Text = dsg[2, i].Value.ToString();
                                    txtDeptCode.Text = dsg[4, i].Value.ToString();
                                    txtPost.Text = dsg[5, i].Value.ToString();
                                    txtSalary.Text = dsg[6, i].Value.ToString();
                                    txtType.Text = dsg[7, i].Value.ToString();
                                    txtClassType.Text = dsg[8, i].Value.ToString();
                                    txtMachine.Text = dsg[9, i].Value.ToString();
                                    txtDeptMoneny.Text = dsg[10, i].Value.ToString();
                                    txtWeal.Text = dsg[11, i].Value.ToString();
                                    txtLaborInsurance.Text = dsg[12, i].Value.ToString();
                                    txtJianbao.Text = dsg[13, i].Value.ToString();
                                    txtPayMode.Text = dsg[14, i].Value.ToString();
                                    txtPrice.Text = dsg[15, i].Value.ToString();
                                    txtPrinting.Text = dsg[16, i].Value.ToString();
                                    txtModel.Text = dsg[17, i].Value.ToString();
                                    txtUnitPrice.Text = dsg[18, i].Value.ToString();
                                }
                            }
                        }
                    }
                }
                // The reader is on the shared connection, which Save reuses, so it must be closed
                // before the next command runs there.
                drCode.Close();
            }
        }

        //查询编号是否存在
        private void txtCodeQuery(string Code)
        {
            string txtName = "select count(OperatorCode) from Employee where OperatorCode='" + Code.Replace("'", "''") + "' ";
            DataSet ds = new DataSet();
            ds = SqlClass.GetDs(txtName);
            // The count comes back as the single cell of the first table. For example, a code held
            // by one row gives 1, which shows the warning, highlights the code and name boxes, and
            // jumps to that row.
            if (Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) > 0)
            {
                MessageBox.Show("此工号记录存在!");
                OperatorCode.BackColor = Color.Yellow;
                OperatorName.BackColor = Color.Yellow;
                DinWeiRow(Code);
            }
        }

        //下一条
        private void btnNext_Click(object sender, EventArgs e)
        {
            // On the last row the index stays the same, and the current row's values are read
            // again. An empty grid has nothing to read.
            if (dsg.CurrentRow == null) return;
            if (dsg.CurrentRow.Index + 1 < dsg.RowCount)
            {
                dsg.CurrentCell = dsg.Rows[dsg.CurrentRow.Index + 1].Cells[0];
            }
            // These indexes follow the columns of "select * from Employee": 0 is UserID and 3 is
            // Pwd, which no field shows. Adding or reordering table columns shifts every one of
            // them.
            OperatorCode.Text = dsg[1, dsg.CurrentRow.Index].Value.ToString();
            OperatorName.Text = dsg[2, dsg.CurrentRow.Index].Value.ToString();
            txtDeptCode.Text = dsg[4, dsg.CurrentRow.Index].Value.ToString();
            txtPost.Text = dsg[5, dsg.CurrentRow.Index].Value.ToString();
            txtSalary.Text = dsg[6, dsg.CurrentRow.Index].Value.ToString();
            txtType.Text = dsg[7, dsg.CurrentRow.Index].Value.ToString();
            txtClassType.Text = dsg[8, dsg.CurrentRow.Index].Value.ToString();
            txtMachine.Text = dsg[9, dsg.CurrentRow.Index].Value.ToString();
            txtDeptMoneny.Text = dsg[10, dsg.CurrentRow.Index].Value.ToString();
            txtWeal.Text = dsg[11, dsg.CurrentRow.Index].Value.ToString();
            txtLaborInsurance.Text = dsg[12, dsg.CurrentRow.Index].Value.ToString();
            txtJianbao.Text = dsg[13, dsg.CurrentRow.Index].Value.ToString();
            txtPayMode.Text = dsg[14, dsg.CurrentRow.Index].Value.ToString();
            txtPrice.Text = dsg[15, dsg.CurrentRow.Index].Value.ToString();
            txtPrinting.Text = dsg[16, dsg.CurrentRow.Index].Value.ToString();
            txtModel.Text = dsg[17, dsg.CurrentRow.Index].Value.ToString();
            txtUnitPrice.Text = dsg[18, dsg.CurrentRow.Index].Value.ToString();
        }

        //第一条
        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (dsg.RowCount == 0) return;
            // Setting the current cell already fills the fields through SelectionChanged, and the
            // fields are then read again by position. Row 0 always exists once the empty-grid
            // guard has passed.
            dsg.CurrentCell = dsg.Rows[0].Cells[0];
            OperatorCode.Text = dsg[1, dsg.CurrentRow.Index].Value.ToString();
            OperatorName.Text = dsg[2, dsg.CurrentRow.Index].Value.ToString();
            txtDeptCode.Text = dsg[4, dsg.CurrentRow.Index].Value.ToString();
            txtPost.Text = dsg[5, dsg.CurrentRow.Index].Value.ToString();
            txtSalary.Text = dsg[6, dsg.CurrentRow.Index].Value.ToString();
            txtType.Text = dsg[7, dsg.CurrentRow.Index].Value.ToString();
            txtClassType.Text = dsg[8, dsg.CurrentRow.Index].Value.ToString();
            txtMachine.Text = dsg[9, dsg.CurrentRow.Index].Value.ToString();
            txtDeptMoneny.Text = dsg[10, dsg.CurrentRow.Index].Value.ToString();
            txtWeal.Text = dsg[11, dsg.CurrentRow.Index].Value.ToString();
            txtLaborInsurance.Text = dsg[12, dsg.CurrentRow.Index].Value.ToString();
            txtJianbao.Text = dsg[13, dsg.CurrentRow.Index].Value.ToString();
            txtPayMode.Text = dsg[14, dsg.CurrentRow.Index].Value.ToString();
            txtPrice.Text = dsg[15, dsg.CurrentRow.Index].Value.ToString();
            txtPrinting.Text = dsg[16, dsg.CurrentRow.Index].Value.ToString();
            txtModel.Text = dsg[17, dsg.CurrentRow.Index].Value.ToString();
            txtUnitPrice.Text = dsg[18, dsg.CurrentRow.Index].Value.ToString();
        }

        //最后一条
        private void btnLast_Click(object sender, EventArgs e)
        {
            if (dsg.RowCount == 0) return;
            // Only the current cell is moved here, and the fields are filled by SelectionChanged
            // alone, which also turns Next and Last off when there are more than 2 rows.
            dsg.CurrentCell = dsg.Rows[dsg.RowCount-1].Cells[0];
        }

        //上一条
        private void btnPreviou_Click(object sender, EventArgs e)
        {
            // At row 0, or with no current row, nothing changes. Otherwise the selection handler
            // refills the fields for the row above.
            if (dsg.CurrentRow != null && dsg.CurrentRow.Index - 1 >= 0)
            {
                dsg.CurrentCell = dsg.Rows[dsg.CurrentRow.Index - 1].Cells[0];
            }
        }

        private void FrmEmployee_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        
    }
}
