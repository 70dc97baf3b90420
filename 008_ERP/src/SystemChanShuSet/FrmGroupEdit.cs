/*
 * Edits one work group (a code and a name) and the users linked to it through the Relation table.
 * The header fields come either from PropertyClass.AList when the form opens or from the paging
 * buttons, which fetch a WorkGroup row by Id. Each change of group code reloads the user grid dGv1
 * from ds_dGv1. A floating combo box is laid over the OperatorName cell to pick a user. The main
 * toolbar and the user toolbar each flip between a browse state and an edit state through toggle
 * methods, so their buttons' Enabled values must start in the designer's pattern for the toggles
 * to line up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace ERP.SystemChanShuSet
{
    public partial class FrmGroupEdit : Office2007Form
    {
        private SqlBaseClass SqlClass = new SqlBaseClass();
        private WinOperationClass G_WinFormClass = new WinOperationClass();
        private OrderSave dll = new OrderSave();
        /// <summary>
        /// Gate for cmboBox_User_SelectedIndexChanged: it stays false while Load fills the fields,
        /// so selection events raised during setup don't write into the grid.
        /// </summary>
        public bool MyDataGrid_Status = false;
        /// <summary>
        /// Backing store for dGv1; new user rows are added to its first table and appear through
        /// the bound DefaultView.
        /// </summary>
        private DataSet ds_dGv1 = new DataSet();
        /// <summary>
        /// Statements queued for dll.ExecDataBySqls in btnSave_Click.
        /// </summary>
        private List<String> strSql = new List<String>();
        private DataSet ds = new DataSet();
        /// <summary>
        /// Scratch result for the lookup queries run from the combo box and the user save loop.
        /// </summary>
        private DataSet ds_ds = new DataSet();

        public FrmGroupEdit()
        {
            InitializeComponent();
            // The combo box is filled here, before Load, so it already holds every user when it is
            // first shown over a cell.
            Bind_cmboBox_User();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void FrmGroupEdit_Load(object sender, EventArgs e)
        {
            MyDataGrid_Status = false;
            // Parenting the combo box to the grid makes its Top and Left grid-relative, which
            // matches the rectangle GetCellDisplayRectangle returns in dGv1_CurrentCellChanged.
            dGv1.Controls.Add(cmboBox_User);
            if (PropertyClass.AList.Count > 0)
            {
                // AList is read by position: 0 is the Id, 1 the group code and 2 the name. Setting
                // txtGroupCode.Text also fires its TextChanged handler, which reloads the grid
                // once before the explicit call below.
                this.txtId.Text = PropertyClass.AList[0].ToString();
                this.txtGroupCode.Text = PropertyClass.AList[1].ToString();
                this.txtGroupName.Text = PropertyClass.AList[2].ToString();
               
                DataView_dGv1(txtGroupCode.Text.Trim());

            }
            else
            {
                // Opened from the menu: no group yet, so paging starts before the first Id.
                this.txtId.Text = "0";
            }
            MyDataGrid_Status = true;
        }
        private void DataView_dGv1(string str_GroupCode)
        {

            // Loads the users whose OperatorCode has a Relation row for this group. The selected
            // columns match the DataPropertyName values of the Id, OperatorCode and OperatorName
            // grid columns.
            string StrSql = @"select Id,OperatorCode,OperatorName From Users  where OperatorCode in (select OperatorCode from Relation Where GroupCode='" + SqlText(str_GroupCode) + "')";
            ds_dGv1 = SqlClass.GetDs(StrSql);
            this.dGv1.DataSource = ds_dGv1.Tables[0].DefaultView;
        }
        private void Bind_cmboBox_User()
        {
            string strSql = "select  OperatorCode,OperatorName from Users";
            G_WinFormClass.BindComboBox(strSql, cmboBox_User, "OperatorName", "OperatorCode");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both header fields must be non-blank after trimming; otherwise a warning is shown
            // and nothing is written.
            if (string.IsNullOrEmpty(this.txtGroupCode.Text.Trim()))
            {
                MessageBox.Show("请输入组编号!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (string.IsNullOrEmpty(this.txtGroupName.Text.Trim()))
            {
                MessageBox.Show("请输入组名称!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                string strSelect = "Select GroupCode From WorkGroup Where GroupCode='" + SqlText(this.txtGroupCode.Text.Trim()) + "'";
                // An existing GroupCode takes the update path. Because the code is also the WHERE
                // key, only GroupName changes in effect. A new code takes the insert path.
                if (SqlClass.GetDs(strSelect).Tables[0].Rows.Count > 0)
                {
                    string strUpdate = "Update  WorkGroup set GroupCode='" + SqlText(txtGroupCode.Text.Trim()) + "',GroupName='" + SqlText(txtGroupName.Text.Trim()) + "'  Where GroupCode='" + SqlText(txtGroupCode.Text.Trim()) + "'";
                    strSql.Add(strUpdate);
                }
                else
                {
                    string strInsert = "Insert Into WorkGroup(GroupCode,GroupName) Values('" + SqlText(txtGroupCode.Text.Trim()) + "','" + SqlText(txtGroupName.Text.Trim()) + "')";
                    strSql.Add(strInsert);
                }

                if (dll.ExecDataBySqls(strSql))
                {
                    // On success the toolbar toggles back. With the designer defaults the result
                    // is Add and Delete enabled, Save and Cancel disabled.
                    StatusControl();
                }
                else
                {
                    MessageBox.Show("保存失败!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtGroupCode.Text.Trim()))
            {
                return;
            }
            else if (MessageBox.Show("确定删除吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // Only the WorkGroup row is deleted here, and the form closes right after.
                string StrSql = "Delete WorkGroup Where GroupCode='" + SqlText(this.txtGroupCode.Text.Trim()) + "'";
                SqlClass.GetExecute(StrSql);
                this.Close();
            }

        }

        private void First_Click(object sender, EventArgs e)
        {
            // txtId must hold an integer, or Convert.ToInt32 throws. When the form opens from the
            // menu it holds 0, so Id<0 finds no row and the fields stay as they are.
            int id = Convert.ToInt32(txtId.Text.Trim());
            string strSelect = "Select top 1 Id,GroupCode,GroupName From WorkGroup Where Id<" + id + " Order By Id Desc";
            this.DataView(strSelect);
            this.DataView_dGv1(txtGroupCode.Text.Trim());
        }

        private void DataView(string strSelect)
        {
            // When the query returns no row, the text boxes keep their values. At either end of
            // the list, paging leaves the current group on screen.
            this.ds.Clear();
            this.ds = SqlClass.GetDs(strSelect);
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.txtId.Text = this.ds.Tables[0].Rows[0]["Id"].ToString();
                // Assigning the code fires txtGroupCode_TextChanged, which reloads dGv1 and
                // switches the toolbar into edit state if Save was disabled.
                this.txtGroupCode.Text = this.ds.Tables[0].Rows[0]["GroupCode"].ToString();
                this.txtGroupName.Text = this.ds.Tables[0].Rows[0]["GroupName"].ToString();
            }
        }

        private void Next_Click(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(this.txtId.Text.Trim());
            // Returns one row with an Id above the current one, e.g. from Id 5 a row with Id
            // greater than 5.
            string strSelect = "Select top 1 Id,GroupCode,GroupName From WorkGroup Where Id>" + id + " ";
            this.DataView(strSelect);
            this.DataView_dGv1(txtGroupCode.Text.Trim());
        }

        private void UpLast_Click(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(txtId.Text.Trim());
            string strSelect = "Select top 1 Id,GroupCode,GroupName From WorkGroup  Order By Id Asc";
            this.DataView(strSelect);
            this.DataView_dGv1(txtGroupCode.Text.Trim());
        }

        private void Last_Click(object sender, EventArgs e)
        {
            int id = Convert.ToInt32(this.txtId.Text.Trim());
            string strSelect = "Select top 1 Id,GroupCode,GroupName From WorkGroup  Order By Id Desc";
            this.DataView(strSelect);
            this.DataView_dGv1(txtGroupCode.Text.Trim());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clearing the boxes fires both TextChanged handlers. Those switch the toolbar into
            // edit state and reload the grid for an empty group code.
            txtGroupCode.Text = "";
            txtGroupName.Text = "";
        }

        private void StatusControl()
        {
            // Every toggle flips all four buttons. Callers check btnSave.Enabled first, or call it
            // in matched pairs, so the buttons stay in one of the two states.
            this.btnAdd.Enabled = !this.btnAdd.Enabled;
            this.btnDelete.Enabled = !this.btnDelete.Enabled;
            this.btnSave.Enabled = !this.btnSave.Enabled;
            this.btnCancle.Enabled = !this.btnCancle.Enabled;

        }
        /// <summary>
        /// The user toolbar starts with Add and Delete enabled and Save and Cancel disabled. One
        /// toggle gives the opposite set, used while a new row is being entered.
        /// </summary>
        private void StatusControl_User()
        {
            this.btnAdd_User.Enabled = !this.btnAdd_User.Enabled;
            this.btnSave_User.Enabled = !this.btnSave_User.Enabled;
            this.btnDelete_User.Enabled = !this.btnDelete_User.Enabled;
            this.btnCancle_User.Enabled = !this.btnCancle_User.Enabled;

        }

        private void txtGroupCode_TextChanged(object sender, EventArgs e)
        {
            // The toggle runs only from the browse state, so repeated keystrokes don't flip the
            // buttons back.
            if (!this.btnSave.Enabled)
            {
                StatusControl();
            }
            this.DataView_dGv1(txtGroupCode.Text.Trim());
        }

        private void txtGroupName_TextChanged(object sender, EventArgs e)
        {
            if (!this.btnSave.Enabled)
            {
                StatusControl();
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Undo reverts each text box's last edit; the toggle then restores the browse state.
            this.txtGroupCode.Undo();
            this.txtGroupName.Undo();
            StatusControl();
        }

        private void btnsetControl_Click(object sender, EventArgs e)
        {
            FrmUserSet frm = new FrmUserSet();
            // Passes the fixed label 工作组 with this group's code and name to the permission dialog,
            // which opens modally.
            frm.SetValues("工作组", txtGroupCode.Text.Trim(), txtGroupName.Text.Trim());
            frm.ShowDialog();
        }

        private void btnAdd_User_Click(object sender, EventArgs e)
        {
            if (!(string.IsNullOrEmpty(txtGroupCode.Text.Trim()) || string.IsNullOrEmpty(txtGroupName.Text.Trim())))
            {
                // The group is saved first, so it exists before any Relation row refers to its
                // code.
                this.btnSave_Click(sender, e);
                this.dGv1.Focus();
                ds_dGv1.Tables[0].Rows.Add();
                // The new row is last in the table, so its index is Rows.Count - 1. Editing starts
                // in its OperatorCode cell.
                dGv1.CurrentCell = dGv1.Rows[ds_dGv1.Tables[0].Rows.Count - 1].Cells["OperatorCode"];
                StatusControl_User();
            }
        }

        private void dGv1_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = dGv1.CurrentCell;
            // For a cell in the OperatorName column, the combo box is sized and placed over it and
            // shows the cell text. A blank new row holds DBNull, whose ToString is an empty
            // string. Any other column hides the combo box.
            if (cell != null && cell.OwningColumn.Name == "OperatorName")
            {
                Rectangle r = dGv1.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                this.cmboBox_User.Text = cell.Value.ToString();
                this.cmboBox_User.Size = r.Size;
                this.cmboBox_User.Top = r.Top;
                this.cmboBox_User.Left = r.Left;
                this.cmboBox_User.Visible = true;
            }
            else
            {
                this.cmboBox_User.Visible = false;
            }
        }

        private void cmboBox_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MyDataGrid_Status == true)
            {
                //判断数据源中是否有数据
                string str_GroupCode = txtGroupCode.Text.Trim();
                // A lookup that returns rows stops the handler without writing. Otherwise the
                // chosen value goes into OperatorCode and the shown text into the current cell.
                string strValue = cmboBox_User.SelectedValue.ToString();
                string strSql_Relation  = "Select OperatorCode From  Relation Where  GroupCode='"+SqlText(strValue)+"'";
                ds_ds = SqlClass.GetDs(strSql_Relation );
                if (ds_ds.Tables[0].Rows.Count > 0)
                {
                    return;
                }
                dGv1.CurrentRow.Cells["OperatorCode"].Value = cmboBox_User.SelectedValue.ToString();
                dGv1.CurrentCell.Value = cmboBox_User.Text;
            }
        }

        private void btnDelete_User_Click(object sender, EventArgs e)
        {
            if (dGv1.Rows.Count > 0)
            {


                // A row not yet saved holds DBNull in OperatorCode, which gives an empty string.
                // So a non-empty code means a stored Relation row to delete from the database, and
                // an empty one means a local row that is just dropped from the table.
                string str_OperatorCode = dGv1.CurrentRow.Cells["OperatorCode"].Value.ToString();
                string str_GroupCode = txtGroupCode.Text.Trim();
                if (!string.IsNullOrEmpty(str_OperatorCode))
                {
                    string strSql = "Delete Relation Where OperatorCode='" + SqlText(str_OperatorCode) + "' and GroupCode='" + SqlText(str_GroupCode) + "'";
                    SqlClass.GetExecute(strSql);
                    DataView_dGv1(txtGroupCode.Text.Trim());

                }
                else
                {
                    ds_dGv1.Tables[0].Rows.Remove(((DataRowView)dGv1.CurrentRow.DataBoundItem).Row);
                }
            }
        }

        private void btnCancle_User_Click(object sender, EventArgs e)
        {
            // Toggles the user toolbar back and reloads from the database, which drops rows that
            // were never saved.
            StatusControl_User();
            DataView_dGv1(txtGroupCode.Text.Trim());
        }

        private void btnSave_User_Click(object sender, EventArgs e)
        {
            // Each grid row is checked against Relation. A pair that already exists is skipped, so
            // saving twice creates no duplicates. Each insert reloads the grid and toggles the
            // user toolbar.
            for (int i = 0; i < dGv1.Rows.Count; i++)
            { 
                string str_GroupCode = txtGroupCode.Text.Trim();
                string str_OperatorCode = dGv1.Rows[i].Cells["OperatorCode"].Value.ToString();
                //不重复的保存该用户
                string strSelect = "Select OperatorCode From  Relation  Where GroupCode='" + SqlText(str_GroupCode) + "' and OperatorCode='" + SqlText(str_OperatorCode) + "'";
                ds_ds = SqlClass.GetDs(strSelect);
                if (ds_ds.Tables[0].Rows.Count > 0)
                {
                    continue ;
                }
                else
                {
                    string strSql = "Insert Into Relation(OperatorCode,GroupCode) Values('" + SqlText(dGv1.Rows[i].Cells["OperatorCode"].Value.ToString()) + "','" + SqlText(txtGroupCode.Text.Trim()) + "')";

                    SqlClass.GetExecute(strSql);
                    this.DataView_dGv1(str_GroupCode);
                    StatusControl_User();
                }
            }
            
        }

        private void txtGroupCode_Leave(object sender, EventArgs e)
        {
            DataView_dGv1(txtGroupCode.Text.Trim());
        }

        private void dGv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void dGv1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Column index 1 is OperatorCode (0 is Id, 2 is OperatorName). After that cell is
            // edited, the name is looked up in Employee and copied into OperatorName, or a message
            // says there is no such user.
            if (e.ColumnIndex == 1 )
            {
                string strSelect = "select  OperatorName from Employee Where OperatorCode='" + SqlText(dGv1.CurrentRow.Cells["OperatorCode"].Value.ToString()) + "'";
                DataTable dt = new DataTable();
                dt = SqlClass.GetTable(strSelect, "Employee");
                if (dt.Rows.Count >0)
                {
                    dGv1.CurrentRow.Cells["OperatorName"].Value = SqlClass.GetTable(strSelect, "Employee").Rows[0][0].ToString();
                }
                else 
                {
                    MessageBox.Show("没有此用户");
                }
                         
            }
        }

        private void txtGroupCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus from the code box to the name box; the name box's handler sends it
            // back, so Enter cycles between the two.
            if (e.KeyChar==('\r'))
            {
                this.txtGroupName.Focus();
            }
        }

        private void txtGroupName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ('\r'))
            {
                this.txtGroupCode.Focus();
            }
        }

        private void FrmGroupEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing this form brings the main window back through its static frmmain instance.
            ERP.FrmMain.frmmain.Show();
        }
        
    }
}
