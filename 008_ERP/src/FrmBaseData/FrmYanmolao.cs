/*
 * Lets the user maintain item records in the Materiel table. The grid on the left lists the items
 * whose two category codes match the selections in cmbDfl and cmbZfl, and selecting a row copies
 * all 31 of its columns into the fields on the two tab pages. The Add, Edit, Save, Cancel and
 * Delete handlers switch between a browse mode and an edit mode through btnControl, with Textfalse
 * and TextTrue locking or unlocking the fields. Lookup rows from FrmComedownType_MingShe and
 * Mplbclsd fill the combo boxes and their name boxes. Every query uses the shared connection
 * DatabaseConnection.UserData.connstr, which is closed and reopened before each command run
 * directly on it.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;


namespace ERP.FrmBaseData
{
    public partial class FrmYanmolao : Form
    {
        readonly SqlBaseClass G_SqlClass = new SqlBaseClass();

        /// <summary>
        /// The lookup loaders run after InitializeComponent because they bind data to combo boxes
        /// that it creates; each loader passes the cmbColumn key for its own list.
        /// </summary>
        public FrmYanmolao()
        {
            InitializeComponent();
            Dfl("Item_Class");
            Bp_unit("Bp_unit");
            Ckmc("Ckmc");
        }

        /// <summary>
        /// # 库存位置
        /// </summary>
        private void Ckmc(string str)
        {
            // Binds the storage-location combo to the "Ckmc" rows, sorted by code. The code is
            // shown and data is the value; cmbKcwz_SelectedIndexChanged later looks up the same
            // rows by code to fill cmbKcwzName.
            string sqlSentence = " select code,data from  FrmComedownType_MingShe where cmbColumn=@cmbColumn order by code asc ";
            SqlCommand sqlCommand = new SqlCommand(sqlSentence, DatabaseConnection.UserData.connstr);
            sqlCommand.Parameters.AddWithValue("@cmbColumn", str);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, "FrmComedownType_MingShe");
            cmbKcwz.DisplayMember = "code";
            cmbKcwz.ValueMember = "data";
            cmbKcwz.DataSource = dataSet.Tables["FrmComedownType_MingShe"];
        }
        /// <summary>
        /// Binds the major-category combo to the rows whose cmbColumn matches str ("Item_Class"
        /// from the constructor). The code is displayed, and Querty later matches that displayed
        /// code to fill cmbDflName.
        /// </summary>
        private void Dfl(string str)
        {
            // 仅查询大分类
            string sqlSentence = " Select code,data from  FrmComedownType_MingShe where cmbColumn=@cmbColumn order  by code asc";
            SqlCommand sqlCommand = new SqlCommand(sqlSentence, DatabaseConnection.UserData.connstr);
            sqlCommand.Parameters.AddWithValue("@cmbColumn", str);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, "FrmComedownType_MingShe");
            cmbDfl.DisplayMember = "code";
            cmbDfl.ValueMember = "data";
            cmbDfl.DataSource = dataSet.Tables["FrmComedownType_MingShe"];
        }

        /// <summary>
        /// Rebinds cmbZfl to the Mplbclsd rows whose Wpfl equals the major-category code passed in,
        /// so the minor list shrinks to the children of the chosen major category. Lbdh is
        /// displayed and Lbmc is the value.
        /// </summary>
        private void Zfl(string str)
        {
            string sqlSentence = " Select Lbdh,Lbmc from  Mplbclsd where Wpfl=@Wpfl";
            SqlCommand sqlCommand = new SqlCommand(sqlSentence, DatabaseConnection.UserData.connstr);
            sqlCommand.Parameters.AddWithValue("@Wpfl", str);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, "Mplbclsd");
            cmbZfl.DisplayMember = "Lbdh";
            cmbZfl.ValueMember = "Lbmc";
            cmbZfl.DataSource = dataSet.Tables["Mplbclsd"];
        }
        /// <summary>
        /// # 包装单位 # 库存单位
        /// </summary>
        private void Bp_unit(string Str)
        {
            // Fills the packing-unit combo from the cmbColumn rows matching Str, using data as
            // both display text and value.
            string sqlSentence = " Select data from  FrmComedownType_MingShe where cmbColumn=@cmbColumn order by code asc";
            SqlCommand sqlCommand = new SqlCommand(sqlSentence, DatabaseConnection.UserData.connstr);
            sqlCommand.Parameters.AddWithValue("@cmbColumn", Str);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            DataSet dataSet = new DataSet();
            sqlDataAdapter.Fill(dataSet, "FrmComedownType_MingShe");
            cmbBzdw.DisplayMember = "data";
            cmbBzdw.ValueMember = "data";
            cmbBzdw.DataSource = dataSet.Tables["FrmComedownType_MingShe"];

            // The same query runs a second time so that cmbKcdw gets its own DataTable. Two combo
            // boxes bound to one table under the form's binding context share a position, so
            // picking a packing unit would also change the stock unit.
            string sqlSentence1 = " Select data from  FrmComedownType_MingShe where cmbColumn=@cmbColumn order by code asc";
            SqlCommand sqlCommand1 = new SqlCommand(sqlSentence1, DatabaseConnection.UserData.connstr);
            sqlCommand1.Parameters.AddWithValue("@cmbColumn", Str);
            SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(sqlCommand1);
            DataSet dataSet1 = new DataSet();
            sqlDataAdapter1.Fill(dataSet1, "FrmComedownType_MingShe");
            cmbKcdw.DisplayMember = "data";
            cmbKcdw.ValueMember = "data";
            cmbKcdw.DataSource = dataSet1.Tables["FrmComedownType_MingShe"];
            // Blanks the displayed text after binding so both unit boxes start empty rather than
            // showing the first row.
            cmbBzdw.Text = null;
            cmbKcdw.Text = null;
        }

        /// <summary>
        /// Closing this form shows again the form held in ERP.FrmMain.frmmain.
        /// </summary>
        private void FrmYanmolao_FormClosed(object sender, FormClosedEventArgs e)
        {
            ERP.FrmMain.frmmain.Show();
        }



        private void bntExit_Click(object sender, EventArgs e)
        {
            // The form has no control box (ControlBox is false in the designer), so this button is
            // the way to close it, which then raises FormClosed.
            Close();
        }

        private void dTpstartdate_ValueChanged(object sender, EventArgs e)
        {
            SendKeys.Send("{right}");
        }

        private void dTpChangeDate_ValueChanged(object sender, EventArgs e)
        {
            SendKeys.Send("{right}");
        }

        /// <summary>
        /// Runs when the major category changes. The order matters: the name box is filled first,
        /// then the minor list is rebuilt, and only then is the grid reloaded, so that cmbZfl.Text
        /// already comes from the new minor list when it is used as the second filter.
        /// </summary>
        private void cmbDfl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Querty(cmbDfl.Text.Trim());
            Zfl(cmbDfl.Text.Trim());

            DataGrid(cmbDfl.Text.Trim(), cmbZfl.Text.Trim());
        }

        private void Querty(string str)
        {
            try
            {
                // The cmbColumn value is a fixed literal, and only the code comes from a
                // parameter. If several rows match, the loop below leaves the last row's data in
                // cmbDflName. If none match, the box keeps its previous text.
                string sqlSentence = " select code,data from  FrmComedownType_MingShe where cmbColumn='" + "Item_Class" + "' and code=@code" + " order by code asc";
                SqlCommand myCommand = new SqlCommand(sqlSentence,  DatabaseConnection.UserData.connstr);
                myCommand.Parameters.AddWithValue("@code", str);
                // Closing and then reopening puts the shared connection into the Open state
                // whatever state an earlier call left it in, which ExecuteReader needs.
                DatabaseConnection.UserData.connstr.Close();
                DatabaseConnection.UserData.connstr.Open();
                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    cmbDflName.Text = myReader["data"].ToString();
                }
                // The reader is closed so that the shared connection is free for the next command.
                // Any exception in this block is swallowed, so the name box simply stays as it
                // was.
                myReader.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs when the minor category changes: it refreshes the minor name, then reloads the grid
        /// using both current category codes.
        /// </summary>
        private void cmbZfl_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZflName(cmbZfl.Text.Trim());

            DataGrid(cmbDfl.Text.Trim(), cmbZfl.Text.Trim());
        }
        private void ZflName(string str)
        {
            try
            {
                // Looks up the name for a minor-category code. As in Querty, the last matching row
                // wins, no match leaves cmbZflName unchanged, and errors are ignored.
                string sqlSentence = " select Lbdh,Lbmc from Mplbclsd where Lbdh=@Lbdh";
                SqlCommand myCommand = new SqlCommand(sqlSentence, DatabaseConnection.UserData.connstr);
                myCommand.Parameters.AddWithValue("@Lbdh", str);
                DatabaseConnection.UserData.connstr.Close();
                DatabaseConnection.UserData.connstr.Open();
                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    cmbZflName.Text = myReader["Lbmc"].ToString();
                }
                myReader.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Switches the toolbar between two modes. If Save and Cancel are both enabled, it enters
        /// browse mode: Save and Cancel are disabled, and the other buttons and the grid are
        /// enabled. Otherwise it enters edit mode, the reverse. In the designer every button starts
        /// enabled, so the first call in Load enters browse mode and each later call flips it.
        /// </summary>
        private void btnControl()
        {
            if (btnSave.Enabled && btnCancle.Enabled)
            {
                btnSave.Enabled = false;
                btnCancle.Enabled = false;
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnQuery.Enabled = true;
                btnPrint.Enabled = true;
                dGv.Enabled = true;
            }
            else
            {
                btnSave.Enabled = true;
                btnCancle.Enabled = true;
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnQuery.Enabled = false;
                btnPrint.Enabled = false;
                dGv.Enabled = false;
            }
        }

        private void Textfalse()
        {
            // Controls holds only direct children, so the text boxes inside groupBox_Gs are
            // reached by the second loop. groupBox2 is never visited, so the category combos stay
            // usable in both modes.
            foreach (Control myControl in tabPageMlone.Controls)
            {
                if (myControl is TextBox || myControl is CheckBox)
                {
                    myControl.Enabled = false;
                }
            }

            foreach (Control myControl in groupBox_Gs.Controls)
            {
                if (myControl is TextBox)
                {
                    myControl.Enabled = false;
                }
            }

            // On the second page, text boxes, combo boxes and date pickers are all locked, so the
            // unit, ABC and date selectors follow the same mode as the text fields.
            foreach (Control myControl in tabPageMltwo.Controls)
            {
                if (myControl is TextBox || myControl is ComboBox || myControl is DateTimePicker)
                {
                    myControl.Enabled = false;
                }
            }
        }
        private void TextTrue()
        {
            foreach (Control myControl in tabPageMlone.Controls)
            {
                if (myControl is TextBox || myControl is CheckBox)
                {
                    myControl.Enabled = true;
                }
            }

            foreach (Control myControl in groupBox_Gs.Controls)
            {
                if (myControl is TextBox)
                {
                    myControl.Enabled = true;
                }
            }

            foreach (Control myControl in tabPageMltwo.Controls)
            {
                if (myControl is TextBox || myControl is ComboBox || myControl is DateTimePicker )
                {
                    myControl.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Empties the text of the input fields on both pages. The checkStop check box is not
        /// touched and keeps its last state.
        /// </summary>
        private void TextClear()
        {
            foreach (Control myControl in tabPageMlone.Controls)
            {
                if (myControl is TextBox)
                {
                    myControl.Text = null;
                }
            }

            foreach (Control myControl in groupBox_Gs.Controls)
            {
                if (myControl is TextBox)
                {
                    myControl.Text = null;
                }
            }

            foreach (Control myControl in tabPageMltwo.Controls)
            {
                if (myControl is TextBox || myControl is ComboBox || myControl is DateTimePicker)
                {
                    myControl.Text = null;
                }
            }
        }

        /// <summary>
        /// With KeyPreview set in the designer, the form sees key presses before the focused
        /// control. Enter (character 13) moves focus forward through tab stops, including nested
        /// controls, and wraps after the last one.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }

            // The base call still raises the KeyPress event for any other handlers.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Enters browse mode, locks the fields, then loads the grid for whatever categories the
        /// combos show after construction.
        /// </summary>
        private void FrmYanmolao_Load(object sender, EventArgs e)
        {
            btnControl();
            Textfalse();
            DataGrid(cmbDfl.Text.Trim(), cmbZfl.Text.Trim());
        }
        /// <summary>
        /// Loads the items whose cmbDfl and cmbZfl columns match both codes exactly. The select
        /// list fixes column positions 0 to 30, which dGv_SelectionChanged reads by index, so
        /// reordering this list would shift every field it fills.
        /// </summary>
        private void DataGrid(string major, string minor)
        {
            DataSet dataSet = new DataSet();
            SqlCommand sqlCommand = new SqlCommand(
                     "select txtLh as 料号,txtZwpm as 品名,txtYwpm,txtGgone as 规格,txtGgtwo,txtPp,txtRemark,txtGys,checkStop,dTpstartDate,dTpChangeDate,cmbABC,txtPrice,cmbBzdw,cmbBzdwName,cmbKcdw,cmbKcdwName,cmbKcwz,cmbKcwzName,Yyyy,MM,dd,txtKcl,txtCw,txtAncl,txtZsdl,txtKyl,txtZtl,txtPzzl,txtCgcztime,txtZzcztime" +
                     " from Materiel where cmbDfl=@cmbDfl and cmbZfl=@cmbZfl", DatabaseConnection.UserData.connstr);
            sqlCommand.Parameters.AddWithValue("@cmbDfl", major);
            sqlCommand.Parameters.AddWithValue("@cmbZfl", minor);
            SqlDataAdapter adapt = new SqlDataAdapter(sqlCommand);
            adapt.Fill(dataSet, "Mplbclsd");
            // The grid shows the first table of the freshly filled DataSet. Each call replaces the
            // previous source, and the grid's SelectionChanged then repopulates the fields.
            dGv.DataSource = dataSet.Tables[0];
            // Hiding column 2 and columns 4 to 30 leaves only columns 0, 1 and 3 visible: the item
            // number, the Chinese name and the first specification.
            dGv.Columns[2].Visible = false;
            for (int i = 4; i < dGv.ColumnCount; i++)
            {
                dGv.Columns[i].Visible = false;
            }
        }

        /// <summary>
        /// Enters edit mode, unlocks the fields and clears them. The defaults below put parseable
        /// numbers back into every field that Save passes through ToNumber, because an empty field
        /// would make decimal.Parse throw.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            btnControl();
            TextTrue();
            txtLh.Focus();
            TextClear();
            // The leading space is harmless because ToNumber trims before parsing, so " 0.00" is
            // saved as 0.00.
            txtPrice.Text = " 0.00";
            Yyyy.Text = "0";
            MM.Text = "0";
            dd.Text = "0";
            cmbBzdwName.Text = " 1";
            cmbKcdwName.Text = "1";
            txtKcl.Text = "0";
            txtAncl.Text = "0.00";
            txtZsdl.Text = "0";
            txtKyl.Text = "0.00";
            txtZtl.Text = "0.00";
            txtPzzl.Text = "0.00";
            txtCgcztime.Text = "0";
            txtZzcztime.Text = "0";
        }

        /// <summary>
        /// Editing keeps the values already loaded from the selected row. Because the item number
        /// stays the same, Save takes the existing-record branch and asks before updating.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnControl();
            TextTrue();
        }

        /// <summary>
        /// Leaves edit mode and then reloads the fields from the grid's current row by calling the
        /// selection handler directly, which discards any unsaved typing.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            btnControl();
            Textfalse();
            dGv_SelectionChanged(dGv, EventArgs.Empty);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty item number stops the save with a message, and the form stays in edit mode.
            if (txtLh.Text.Trim() == "")
            {
                MessageBox.Show("请输入料号等相关资料");
            }
            else
            {
                int t;
                // The stop flag is stored as 1 when checked and 0 when not; dGv_SelectionChanged
                // turns the text "1" back into a checked box.
                if (checkStop.Checked)
                { t = 1; }
                else
                { t = 0; }
                string KeyValue = txtLh.Text.Trim();
                // Checks whether the item number already exists in order to choose between
                // updating and inserting. Any count above zero counts as existing.
                string sql = "select txtLh  from Materiel where txtLh =@txtLh ";
                SqlCommand checkCommand = new SqlCommand(sql, DatabaseConnection.UserData.connstr);
                checkCommand.Parameters.AddWithValue("@txtLh", KeyValue);
                DataSet ds = new DataSet();
                new SqlDataAdapter(checkCommand).Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // If the user answers No, nothing is written and the form stays in edit mode
                    // with its buttons unchanged.
                    if (DialogResult.Yes == MessageBox.Show("此笔料号资料已经存在,要更新此笔资料吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                           MessageBoxDefaultButton.Button1))
                    {
                        SqlCommand updateCommand = new SqlCommand("Update  Materiel set cmbDfl=@cmbDfl,cmbDflName=@cmbDflName,cmbZfl=@cmbZfl,cmbZflName=@cmbZflName,txtZwpm=@txtZwpm,txtYwpm=@txtYwpm,txtGgone=@txtGgone,txtGgtwo=@txtGgtwo,txtPp=@txtPp,txtRemark=@txtRemark,txtGys=@txtGys,checkStop=@checkStop,dTpstartDate=@dTpstartDate,dTpChangeDate=@dTpChangeDate,cmbABC=@cmbABC,txtPrice=@txtPrice,cmbBzdw=@cmbBzdw,cmbBzdwName=@cmbBzdwName,cmbKcdw=@cmbKcdw,cmbKcdwName=@cmbKcdwName,cmbkcwz =@cmbKcwz,cmbkcwzName=@cmbKcwzName,Yyyy=@Yyyy,MM=@MM,dd=@dd,txtKcl=@txtKcl,txtCw=@txtCw,txtAncl=@txtAncl,txtZsdl=@txtZsdl,txtKyl=@txtKyl,txtZtl=@txtZtl,txtPzzl=@txtPzzl,txtCgcztime =@txtCgcztime,txtZzcztime =@txtZzcztime where txtLh=@txtLh  ", DatabaseConnection.UserData.connstr);
                        // The helper adds 33 parameters. @MM and @dd are added separately here as
                        // trimmed text, while the insert branch adds them as decimals.
                        AddMaterielParameters(updateCommand, t);
                        updateCommand.Parameters.AddWithValue("@MM", MM.Text.Trim());
                        updateCommand.Parameters.AddWithValue("@dd", dd.Text.Trim());
                        // Parameters are built before the connection is reopened, so a non-numeric
                        // entry throws FormatException from ToNumber before any SQL runs.
                        DatabaseConnection.UserData.connstr.Close();
                        DatabaseConnection.UserData.connstr.Open();
                        updateCommand.ExecuteNonQuery();
                        btnControl();
                        Textfalse();
                        DataGrid(cmbDfl.Text.Trim(), cmbZfl.Text.Trim());
                    }
                }
                else
                {
                    // Positional VALUES with 35 parameters in this order; it relies on the
                    // Materiel table's column order matching this list exactly.
                    SqlCommand insertCommand = new SqlCommand("insert into Materiel values(@cmbDfl,@cmbDflName,@cmbZfl,@cmbZflName,@txtLh,@txtZwpm,@txtYwpm,@txtGgone,@txtGgtwo,@txtPp," +
                                          "@txtRemark,@txtGys,@checkStop,@dTpstartDate,@dTpChangeDate,@cmbABC,@txtPrice,@cmbBzdw,@cmbBzdwName,@cmbKcdw,@cmbKcdwName,@cmbKcwz,@cmbKcwzName,@Yyyy,@MM,@dd,@txtKcl,@txtCw," +
                                          "@txtAncl,@txtZsdl,@txtKyl,@txtZtl,@txtPzzl,@txtCgcztime,@txtZzcztime)", DatabaseConnection.UserData.connstr);
                    AddMaterielParameters(insertCommand, t);
                    // ToNumber parses the month and day text, so "0" is stored as 0 and an empty
                    // box throws before the insert.
                    insertCommand.Parameters.AddWithValue("@MM", ToNumber(MM.Text));
                    insertCommand.Parameters.AddWithValue("@dd", ToNumber(dd.Text));
                    DatabaseConnection.UserData.connstr.Close();
                    DatabaseConnection.UserData.connstr.Open();
                    insertCommand.ExecuteNonQuery();
                    MessageBox.Show("保存成功");
                    btnControl();
                    Textfalse();
                    DataGrid(cmbDfl.Text.Trim(), cmbZfl.Text.Trim());
                }
            }
        }
        /// <summary>
        /// Binds every Materiel column except MM and dd to the trimmed text or parsed number of its
        /// field. Both save paths share it, so the names here must match the placeholders in the
        /// update and insert SQL.
        /// </summary>
        private void AddMaterielParameters(SqlCommand sqlCommand, int t)
        {
            sqlCommand.Parameters.AddWithValue("@cmbDfl", cmbDfl.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@cmbDflName", cmbDflName.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@cmbZfl", cmbZfl.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@cmbZflName", cmbZflName.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtLh", txtLh.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtZwpm", txtZwpm.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtYwpm", txtYwpm.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtGgone", txtGgone.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtGgtwo", txtGgtwo.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtPp", txtPp.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtRemark", txtRemark.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtGys", txtGys.Text.Trim());
            // The stop flag goes in as the integer t worked out by the caller, not as the check
            // box's own value.
            sqlCommand.Parameters.AddWithValue("@checkStop", t);
            // Both dates are sent as the pickers' displayed text, which follows the designer's
            // custom format yyyy-MM-dd.
            sqlCommand.Parameters.AddWithValue("@dTpstartDate", dTpstartDate.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@dTpChangeDate", dTpChangeDate.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@cmbABC", cmbABC.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtPrice", ToNumber(txtPrice.Text));
            sqlCommand.Parameters.AddWithValue("@cmbBzdw", cmbBzdw.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@cmbBzdwName", cmbBzdwName.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@cmbKcdw", cmbKcdw.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@cmbKcdwName", cmbKcdwName.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@cmbKcwz", cmbKcwz.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@cmbKcwzName", cmbKcwzName.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@Yyyy", ToNumber(Yyyy.Text));
            sqlCommand.Parameters.AddWithValue("@txtKcl", ToNumber(txtKcl.Text));
            sqlCommand.Parameters.AddWithValue("@txtCw", txtCw.Text.Trim());
            sqlCommand.Parameters.AddWithValue("@txtAncl", ToNumber(txtAncl.Text));
            sqlCommand.Parameters.AddWithValue("@txtZsdl", ToNumber(txtZsdl.Text));
            sqlCommand.Parameters.AddWithValue("@txtKyl", ToNumber(txtKyl.Text));
            sqlCommand.Parameters.AddWithValue("@txtZtl", ToNumber(txtZtl.Text));
            sqlCommand.Parameters.AddWithValue("@txtPzzl", ToNumber(txtPzzl.Text));
            sqlCommand.Parameters.AddWithValue("@txtCgcztime", ToNumber(txtCgcztime.Text));
            sqlCommand.Parameters.AddWithValue("@txtZzcztime", ToNumber(txtZzcztime.Text));
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Float, which accepts a sign, a
        /// decimal point and an exponent but no thousands separator. For example, "12.5" gives
        /// 12.5, "1e3" gives 1000, and "1,000" or an empty string throws FormatException.
        /// </summary>
        private static decimal ToNumber(string text)
        {
            return decimal.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Enter in the supplier box gives focus to the second tab page.
        /// </summary>
        private void txtGys_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                tabControlYanmulao.TabPages[1].Focus();
            }
        }

        /// <summary>
        /// After confirmation, deletes every Materiel row whose item number equals the text now in
        /// txtLh, then reloads the grid. The mode buttons are left as they were.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("确定要删除此笔资料吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button1))
            {
                SqlCommand deleteCommand = new SqlCommand("Delete from Materiel where txtLh=@txtLh ", DatabaseConnection.UserData.connstr);
                deleteCommand.Parameters.AddWithValue("@txtLh", txtLh.Text.Trim());
                DatabaseConnection.UserData.connstr.Close();
                DatabaseConnection.UserData.connstr.Open();
                deleteCommand.ExecuteNonQuery();
                DataGrid(cmbDfl.Text.Trim(), cmbZfl.Text.Trim());
            }
        }

        /// <summary>
        /// Copies the current row into the fields by column index, following the select order in
        /// DataGrid.
        /// </summary>
        private void dGv_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example after a reload with no
            // matches. Returning here leaves the fields as they were.
            if (dGv.CurrentRow == null)
            {
                return;
            }
            //料号 品名 英文品名 规格  规格1 品牌 备注 供应商 是否停用 建档日期 异动日期 ABC动态 单价 包装单位 包装单位 库存单位 库存单位 库存位置 库存位置 年月日 年月日 年月日  库存量 仓位 安全量 最小订量 可用量 在途量 品检中量 采购前置时间 制造前置时间
            txtLh.Text = dGv[0, dGv.CurrentRow.Index].Value.ToString();
            txtZwpm.Text = dGv[1, dGv.CurrentRow.Index].Value.ToString();
            txtYwpm.Text = dGv[2, dGv.CurrentRow.Index].Value.ToString();
            txtGgone.Text = dGv[3, dGv.CurrentRow.Index].Value.ToString();
            txtGgtwo.Text = dGv[4, dGv.CurrentRow.Index].Value.ToString();
            txtPp.Text = dGv[5, dGv.CurrentRow.Index].Value.ToString();
            txtRemark.Text = dGv[6, dGv.CurrentRow.Index].Value.ToString();
            txtGys.Text = dGv[7, dGv.CurrentRow.Index].Value.ToString();
            // Only the exact text "1" checks the box; any other value clears it.
            if (dGv[8, dGv.CurrentRow.Index].Value.ToString() == "1")
            {
                checkStop.Checked = true;
            }
            else { checkStop.Checked = false; }
            dTpstartDate.Text = dGv[9, dGv.CurrentRow.Index].Value.ToString();
            dTpChangeDate.Text = dGv[10, dGv.CurrentRow.Index].Value.ToString();
            cmbABC.Text = dGv[11, dGv.CurrentRow.Index].Value.ToString();
            txtPrice.Text = dGv[12, dGv.CurrentRow.Index].Value.ToString();
            cmbBzdw.Text = dGv[13, dGv.CurrentRow.Index].Value.ToString();
            cmbBzdwName.Text = dGv[14, dGv.CurrentRow.Index].Value.ToString();
            cmbKcdw.Text = dGv[15, dGv.CurrentRow.Index].Value.ToString();
            cmbKcdwName.Text = dGv[16, dGv.CurrentRow.Index].Value.ToString();
            cmbKcwz.Text = dGv[17, dGv.CurrentRow.Index].Value.ToString();
            cmbKcwzName.Text = dGv[18, dGv.CurrentRow.Index].Value.ToString();
            Yyyy.Text = dGv[19, dGv.CurrentRow.Index].Value.ToString();
            MM.Text = dGv[20, dGv.CurrentRow.Index].Value.ToString();
            dd.Text = dGv[21, dGv.CurrentRow.Index].Value.ToString();
            txtKcl.Text = dGv[22, dGv.CurrentRow.Index].Value.ToString();
            txtCw.Text = dGv[23, dGv.CurrentRow.Index].Value.ToString();
            txtAncl.Text = dGv[24, dGv.CurrentRow.Index].Value.ToString();
            txtZsdl.Text = dGv[25, dGv.CurrentRow.Index].Value.ToString();
            txtKyl.Text = dGv[26, dGv.CurrentRow.Index].Value.ToString();
            txtZtl.Text = dGv[27, dGv.CurrentRow.Index].Value.ToString();
            txtPzzl.Text = dGv[28, dGv.CurrentRow.Index].Value.ToString();
            txtCgcztime.Text = dGv[29, dGv.CurrentRow.Index].Value.ToString();
            txtZzcztime.Text = dGv[30, dGv.CurrentRow.Index].Value.ToString();
        }

        /// <summary>
        /// Fills the storage-location name by looking up the chosen code among the "Ckmc" rows, the
        /// same set Ckmc loads. The last match wins, and no match leaves the name unchanged.
        /// </summary>
        private void cmbKcwz_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sqlSentence = " Select code,data from  FrmComedownType_MingShe where  cmbColumn='" + "Ckmc" + "'" + "and code=@code ";
            SqlCommand myCommand = new SqlCommand(sqlSentence,  DatabaseConnection.UserData.connstr);
            myCommand.Parameters.AddWithValue("@code", cmbKcwz.Text.Trim());
            DatabaseConnection.UserData.connstr.Close();
            DatabaseConnection.UserData.connstr.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                cmbKcwzName.Text = myReader["data"].ToString();
            }
            myReader.Close();
        }

        /// <summary>
        /// After each date change, the Right arrow key is sent to the focused control. In this
        /// up-down date picker, that moves the edit cursor to the next part of the yyyy-MM-dd date.
        /// </summary>
        private void dTpstartDate_ValueChanged_1(object sender, EventArgs e)
        {
            System.Windows.Forms.SendKeys.Send("{right}");
        }

        private void dTpChangeDate_ValueChanged_1(object sender, EventArgs e)
        {
            System.Windows.Forms.SendKeys.Send("{right}");
        }


    }
}
