/*
 * Maintains item category records in the Mplbclsd table for one item class at a time, the class
 * chosen in cmbWpfl. Choosing a class fills cmbWpflName from FrmComedownType_MingShe and calls
 * View, which reloads the shared DataSet ds1, binds it to dGv and rebuilds da1's insert, update
 * and delete commands through ds1Save. Save and Delete then push ds1's pending changes through
 * da1. btnControl flips the buttons and the grid between a browsing state and an editing state. A
 * hidden ClientLb_Ckmc drop-down is parented to the grid and laid over the warehouse column so a
 * warehouse name can be picked for that cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ERP.DatabaseConnection;
using System.Data;
using ERP.Properties;

namespace ERP.FrmBaseData
{
    public partial class FrmWupinWulei : Form
    {
        public FrmWupinWulei()
        {
            InitializeComponent();
            // Fills the class picker before btnControl runs; all buttons start enabled, so
            // btnControl takes its first branch and leaves the form in the browsing state with the
            // grid disabled.
            Wpfl("Item_Class");
            btnControl();
        }

        /// <summary>
        /// Holds the rows of the current class; View, btnAdd_Click, btnSave_Click and
        /// btnDelete_Click all share this one DataSet.
        /// </summary>
        private DataSet ds1 = new DataSet();

        /// <summary>
        /// Binds cmbWpfl to the rows whose cmbColumn equals str, showing the code column and
        /// carrying data as the value.
        /// </summary>
        private void Wpfl(string str)
        {
            string strCmd = "select code,data from  FrmComedownType_MingShe where cmbColumn=@cmbColumn order by code asc";
            SqlDataAdapter da = new SqlDataAdapter(strCmd, UserData.connstr);
            da.SelectCommand.Parameters.AddWithValue("@cmbColumn", str);
            DataSet ds = new DataSet();
            da.Fill(ds, "FrmComedownType_MingShe");
            cmbWpfl.DisplayMember = "code";
            cmbWpfl.ValueMember = "data";
            cmbWpfl.DataSource = ds.Tables["FrmComedownType_MingShe"];
        }

        /// <summary>
        /// Binds ClientLb_Ckmc the other way round from Wpfl: it shows data and carries code, so
        /// the text written into the grid cell is the data column.
        /// </summary>
        private void Ckmc(string str)
        {


            string strCmd = "select data,code from  FrmComedownType_MingShe where cmbColumn=@cmbColumn order by code asc";
            SqlDataAdapter da = new SqlDataAdapter(strCmd, UserData.connstr);
            da.SelectCommand.Parameters.AddWithValue("@cmbColumn", str);
            DataSet ds = new DataSet();
            da.Fill(ds, "FrmComedownType_MingShe");
            ClientLb_Ckmc.DisplayMember = "data";
            ClientLb_Ckmc.ValueMember = "code";
            ClientLb_Ckmc.DataSource = ds.Tables["FrmComedownType_MingShe"];
        }

        private ComboBoxA ClientLb_Ckmc = new ComboBoxA();



        private void View(string code)
        {
            ds1.Clear();
            // Columns are aliased, and the parameter mappings in ds1Save refer to these alias
            // names, so an alias changed here must also change there. Resulting indexes: 0 Id, 1
            // 物品分类, 2 类别代号, 3 类别名称, 4 仓库名称, 5 备注.
            da1 = new SqlDataAdapter("select Id,Wpfl as 物品分类,Lbdh as 类别代号,Lbmc as 类别名称,Ckmc as 仓库名称,Remark as 备注 from Mplbclsd where Wpfl=@Wpfl", UserData.connstr);
            da1.SelectCommand.Parameters.AddWithValue("@Wpfl", code);
            da1.Fill(ds1, "Mplbclsd");
            dGv.DataSource = ds1.Tables[0];
            string widthstr = "5,5,10,15,8,150";
            // Applies one width per column; for example i = 3 gives str[3] = "15" for 类别名称.
            for (int i = 0; i < 6; i++)
            {
                string[] str = widthstr.Split(',');
                dGv.Columns[i].Width = int.Parse(str[i]);
            }
            // Id and the class column stay in the table for the adapter commands but are hidden;
            // btnAdd_Click fills the class column itself.
            dGv.Columns[0].Visible = false;
            dGv.Columns[1].Visible = false;
            // da1 is assigned only in View, so the Update calls in save and delete depend on View
            // having run first.
            ds1Save();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Turns Enter into Tab so that Enter moves focus to the next control; returning true stops
        /// Enter from being handled further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)//回车值
        {
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cmbWpfl_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCmd = "select code,data from FrmComedownType_MingShe where cmbColumn='Item_Class' and code=@code ";
            SqlCommand comm = new SqlCommand(strCmd, UserData.connstr);
            comm.Parameters.AddWithValue("@code", cmbWpfl.Text.Trim());
            // Close then Open leaves the shared connection open whatever state it was in, because
            // Open on an already open connection throws.
            UserData.connstr.Close();
            UserData.connstr.Open();
            SqlDataReader drd = comm.ExecuteReader();
            // If several rows match, the last one read wins; if none match, cmbWpflName keeps its
            // previous text.
            while (drd.Read())
            {
                cmbWpflName.Text = drd["data"].ToString();
            }
            // The reader must be closed before View, whose Fill runs on the same connection.
            drd.Close();


            View(cmbWpfl.Text.Trim());
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adds a blank row to the bound table, so it appears as the grid's last row; the caret
            // is then put in column 2 (类别代号) of that row.
            ds1.Tables[0].Rows.Add();
            dGv.Focus();
            dGv.CurrentCell = dGv.Rows[dGv.Rows.Count - 1].Cells[2];
            // Writes the selected class code into the hidden class column of every row, which
            // gives the new row the class it is inserted under.
            for (int i = 0; i < dGv.Rows.Count; i++)
            {
                dGv.Rows[i].Cells[1].Value = cmbWpfl.Text.Trim();
            }
            // Enables the grid without changing the button states.
            dGv.Enabled = true;
        }
        private void ds1Save()
        {
            // The VALUES list has no column list, so its order must match the table's column order
            // after Id.
            string insertCmd = "insert into Mplbclsd values(@Wpfl,@Lbdh,@Lbmc,@Ckmc,@Remark)";
            da1.InsertCommand = new SqlCommand(insertCmd, UserData.connstr);
            SqlParameter sp = da1.InsertCommand.Parameters.Add("@Wpfl", SqlDbType.VarChar, 50);
            sp.SourceColumn = "物品分类";
            sp.SourceVersion = DataRowVersion.Current;
            sp = da1.InsertCommand.Parameters.Add("@Lbdh", SqlDbType.VarChar, 50);
            sp.SourceColumn = "类别代号";
            sp.SourceVersion = DataRowVersion.Current;
            sp = da1.InsertCommand.Parameters.Add("@Lbmc", SqlDbType.VarChar, 50);
            sp.SourceColumn = "类别名称";
            sp.SourceVersion = DataRowVersion.Current;
            sp = da1.InsertCommand.Parameters.Add("@Ckmc", SqlDbType.VarChar, 50);
            sp.SourceColumn = "仓库名称";
            sp.SourceVersion = DataRowVersion.Current;
            sp = da1.InsertCommand.Parameters.Add("@Remark", SqlDbType.VarChar, 50);
            sp.SourceColumn = "备注";
            sp.SourceVersion = DataRowVersion.Current;


            string updateCmd = "Update  Mplbclsd set Wpfl=@Wpfl,Lbdh=@Lbdh,Lbmc=@Lbmc,Ckmc=@Ckmc,Remark=@Remark  where Id=@Id ";
            da1.UpdateCommand = new SqlCommand(updateCmd, UserData.connstr);
            // Id picks the row to change. The class parameter uses the Original version, so an
            // edited class value is not written back and the loaded one is kept.
            sp = da1.UpdateCommand.Parameters.Add("@Id", SqlDbType.Int, 4);
            sp.SourceColumn = "Id";
            sp.SourceVersion = DataRowVersion.Default;
            sp = da1.UpdateCommand.Parameters.Add("@Wpfl", SqlDbType.VarChar, 50);
            sp.SourceColumn = "物品分类";
            sp.SourceVersion = DataRowVersion.Original;
            sp = da1.UpdateCommand.Parameters.Add("@Lbdh", SqlDbType.VarChar, 50);
            sp.SourceColumn = "类别代号";
            sp.SourceVersion = DataRowVersion.Current;
            sp = da1.UpdateCommand.Parameters.Add("@Lbmc", SqlDbType.VarChar, 50);
            sp.SourceColumn = "类别名称";
            sp.SourceVersion = DataRowVersion.Current;
            sp = da1.UpdateCommand.Parameters.Add("@Ckmc", SqlDbType.VarChar, 50);
            sp.SourceColumn = "仓库名称";
            sp.SourceVersion = DataRowVersion.Current;
            sp = da1.UpdateCommand.Parameters.Add("@Remark", SqlDbType.VarChar, 50);
            sp.SourceColumn = "备注";

            sp.SourceVersion = DataRowVersion.Default;


            string deleteCmd = "delete  from Mplbclsd where Id=@Id";
            da1.DeleteCommand = new SqlCommand(deleteCmd, UserData.connstr);
            sp = da1.DeleteCommand.Parameters.Add("@Id", SqlDbType.Int, 4);
            sp.SourceColumn = "Id";
            sp.SourceVersion = DataRowVersion.Current;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确认要删除此行记录吗？", "提示信息！", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Deletes the record the current grid row shows (the grid may be sorted).
                ((DataRowView)dGv.CurrentRow.DataBoundItem).Row.Delete();

                // Sends the delete at once, without waiting for Save.
                da1.Update(ds1, "Mplbclsd");

                // Delete is enabled only while browsing, so this toggle moves the form into the
                // editing state.
                btnControl();
            }
        }
        SqlDataAdapter da1;
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without pending changes it skips the database and only toggles the buttons.
            if (ds1.HasChanges())
            {
                da1.Update(ds1, "Mplbclsd");
                MessageBox.Show("保存成功");
                // Empties the grid after saving; rows reappear only when View runs again.
                ds1.Clear();
            }
            btnControl();
        }

        private void btnControl()
        {
            // The state is read from Save and Cancel: if either is enabled the form counts as
            // editing and switches to browsing, otherwise it switches to editing.
            if (this.btnSave.Enabled == true || this.btnCancle.Enabled == true)
            {
                this.btnSave.Enabled = false;
                this.btnCancle.Enabled = false;
                this.btnAdd.Enabled = true;
                this.btnEdit.Enabled = true;
                this.btnDelete.Enabled = true;
                this.btnPrint.Enabled = true;

                dGv.Enabled = false;
            }
            else
            {
                this.btnSave.Enabled = true;
                this.btnCancle.Enabled = true;
                this.btnAdd.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnPrint.Enabled = false;
                dGv.Enabled = true;
            }
        }
        private void FrmWupinWulei_Load(object sender, EventArgs e)
        {
            // Adding the combo to the grid's own Controls puts it in grid coordinates, which match
            // those of GetCellDisplayRectangle.
            ClientLb_Ckmc.Visible = false;
            ClientLb_Ckmc.SelectedIndexChanged += new EventHandler(ClientLb_Ckmc_SelectedIndexChanged);
            dGv.Controls.Add(ClientLb_Ckmc);
            Ckmc("Ckmc");



        }

        private void ClientLb_Ckmc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the warehouse column takes the picked text, so a selection while another cell
            // is current is ignored.
            if (dGv.CurrentCell.ColumnIndex == 4)
            {
                dGv.CurrentCell.Value = ClientLb_Ckmc.Text;
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnControl();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Only toggles the buttons; edits already in ds1 remain there.
            btnControl();
        }

        private void dGv_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentCell is null while the grid is cleared or rebound; the empty catch
                // absorbs that case.
                if (dGv.CurrentCell.ColumnIndex == 4)
                {
                    // The rectangle is taken once, so the overlay is right only until the grid
                    // scrolls or a column is resized.
                    Rectangle rect = dGv.GetCellDisplayRectangle(dGv.CurrentCell.ColumnIndex, dGv.CurrentCell.RowIndex, false);
                    ClientLb_Ckmc.Left = rect.Left;
                    ClientLb_Ckmc.Top = rect.Top;
                    ClientLb_Ckmc.Width = rect.Width;
                    ClientLb_Ckmc.Height = rect.Height;
                    ClientLb_Ckmc.Visible = true;
                }
            }
            catch
            {
            }
        }

        private void dGv_Scroll(object sender, ScrollEventArgs e)
        {
            // Hides the combo because its position no longer matches the cell.
            ClientLb_Ckmc.Visible = false;

        }

        private void dGv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ClientLb_Ckmc.Visible = false;
        }

        private void dGv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // CellLeave fires before the current cell moves, so CurrentCell is still the cell
            // being left.
            if (dGv.CurrentCell.ColumnIndex == 4)
            {
                ClientLb_Ckmc.Visible = false;
            }
        }

        private void FrmWupinWulei_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shows again the window held in FrmMain.frmmain when this form closes.
            ERP.FrmMain.frmmain.Show();
        }
    }
}
