/*
 * Maintains the Machine table behind a single-record form: a narrow grid on the left lists every
 * row, and the text boxes on the right show or edit one row's 34 columns. The form swaps between a
 * browse state and an edit state through btnControl, and Add, Amend, Query, Save and Cancel each
 * pass through that toggle. Grid selection drives the text boxes through ViewText, which reads
 * cells by column position. Save validates the numbers, checks whether the machine code already
 * exists, and then inserts or updates. After each write the grid is reloaded from the database.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace ERP.FrmBaseData
{
    public partial class FrmMachine : System.Windows.Forms.Form
    {
        public FrmMachine()
        {
            // Builds the controls and wires their handlers; the ds, da and commUse field
            // initializers have already run before this body.
            InitializeComponent();
        }


        private void FrmMachine_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shows the main window again whenever this form closes, whether through the exit
            // button or otherwise.
            ERP.FrmMain.frmmain.Show();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // The exit button's handler; closing here raises FormClosed, which brings the main
            // window back.
            this.Close();
        }

        private void FrmMachine_Load(object sender, EventArgs e)
        {
            // The designer leaves Save and Cancel enabled, so this first toggle always lands in
            // the browse state before the grid is filled.
            btnControl();
            DataGrid();
        }

        /// <summary>
        /// Reloads the whole Machine table into a new DataSet on each call and binds its first
        /// table to the grid, dropping any earlier binding.
        /// </summary>
        private void DataGrid()
        {
            System.Data.DataSet dsMachine = new System.Data.DataSet();
            SqlDataAdapter daMachine = new SqlDataAdapter("select * from Machine",DatabaseConnection.UserData.connstr);
            daMachine.Fill(dsMachine, "Machine");
            this.dgv.DataSource = dsMachine.Tables[0];

            this.dgv.RowHeadersVisible = false;
            this.dgv.ColumnHeadersVisible = false;
            // Only the first two columns, code and name, stay visible; the other columns remain
            // bound so ViewText can still read them by index.
            for (int i = 2; i < this.dgv.ColumnCount; i++)
            {
                this.dgv.Columns[i].Visible = false;
            }

            // Each comma-separated entry is the width of one visible column, in order, so both the
            // code and name columns become 100 pixels wide.
            string str = "100,100";
            for (int i = 0; i < 2; i++)
            {
                string[] text = str.Split(',');
                this.dgv.Columns[i].Width = int.Parse(text[i]);
            }
            this.dgv.DefaultCellStyle.Font = new Font("txtMachineCode", 12);
            // Turning off the new-row placeholder keeps RowCount equal to the number of table
            // rows, which the navigation buttons rely on for First and Last.
            this.dgv.AllowUserToAddRows =false;

        }

        /// <summary>
        /// Toggles the form between two states, choosing by whether Save and Cancel are both
        /// enabled. Browse state: Save and Cancel off, the other action buttons on, every field
        /// locked, grid usable. Edit state: the reverse, with the grid locked so the selection
        /// cannot change mid-edit. Callers that need a partial edit state, such as Amend and Query,
        /// call this first and then disable extra fields themselves.
        /// </summary>
        private void btnControl()
        {
            // Both buttons enabled means the form is in edit state, so this branch switches it
            // back to browse.
            if (btnSave.Enabled == true && btnCancle.Enabled == true)
            {
                btnSave.Enabled = false; btnCancle.Enabled = false;
                btnAdd.Enabled = true; btnAmend.Enabled = true;
                btnDelete.Enabled = true; btnQuery.Enabled = true;
                btnPrint.Enabled = true;

                txtMachineCode.Enabled = false;
                txtMachineName.Enabled = false;
                txtMinPaperWith.Enabled = false;
                txtMaxPaperWith.Enabled = false;
                txtMinShuobian.Enabled = false;
                txtMaxShuobian.Enabled = false;
                txtMinPaperLong.Enabled = false;
                txtMaxPaperLong.Enabled = false;
                txtMinPressLine.Enabled = false;
                txtMaxPressLine.Enabled = false;
                txtPressLineWith.Enabled = false;
                txtAverageSpeed.Enabled = false;
                txtPressLineNumber.Enabled = false;
                txtCutNumber.Enabled = false;
                txtBeiLui.Enabled = false;
                txtMaxSpoilageNumber.Enabled = false;
                txtOutputB.Enabled = false;
                cmbUnit.Enabled = false;
                txtOutputA.Enabled = false;
                txtOutputAB.Enabled = false;
                txtHourNumber.Enabled = false;
                txtPortMoneny.Enabled = false;
                txtBaoyang.Enabled = false;
                txtWeave.Enabled = false;
                txtChangeOdd.Enabled = false;
                txtChangeModell.Enabled = false;
                txtOrder.Enabled = false;
                txtBjiagongfee.Enabled = false;
                txtAfee.Enabled = false;
                txtABfee.Enabled = false;
                m2.Enabled = false;
                pcs.Enabled = false;
                kg.Enabled = false;
                txtZhiZhanfee.Enabled = false;
                dgv.Enabled = true;
            }
            else
            {
                // Any other combination, including the browse state, switches the form into edit.
                btnSave.Enabled = true; btnCancle.Enabled = true;
                btnAdd.Enabled = false; btnAmend.Enabled = false;
                btnDelete.Enabled = false; btnQuery.Enabled = false;
                btnPrint.Enabled = false;

                txtMachineCode.Enabled = true;
                txtMachineName.Enabled = true;
                txtMinPaperWith.Enabled = true;
                txtMaxPaperWith.Enabled = true;
                txtMinShuobian.Enabled = true;
                txtMaxShuobian.Enabled = true;
                txtMinPaperLong.Enabled = true;
                txtMaxPaperLong.Enabled = true;
                txtMinPressLine.Enabled = true;
                txtMaxPressLine.Enabled = true;
                txtPressLineWith.Enabled = true;
                txtAverageSpeed.Enabled = true;
                txtPressLineNumber.Enabled = true;
                txtCutNumber.Enabled = true;
                txtBeiLui.Enabled = true;
                txtMaxSpoilageNumber.Enabled = true;
                txtOutputB.Enabled = true;
                cmbUnit.Enabled = true;
                txtOutputA.Enabled = true;
                txtOutputAB.Enabled = true;
                txtHourNumber.Enabled = true;
                txtPortMoneny.Enabled = true;
                txtBaoyang.Enabled = true;
                txtWeave.Enabled = true;
                txtChangeOdd.Enabled = true;
                txtChangeModell.Enabled = true;
                txtOrder.Enabled = true;
                txtBjiagongfee.Enabled = true;
                txtAfee.Enabled = true;
                txtABfee.Enabled = true;
                m2.Enabled = true;
                pcs.Enabled = true;
                kg.Enabled = true;
                txtZhiZhanfee.Enabled = true;
                dgv.Enabled = false;
            }
            // These calls come after the toggle, so whatever they set on the five action buttons
            // is the final state of those buttons.
            commUse.CortrolButtonEnabled(btnAdd, this); commUse.CortrolButtonEnabled(btnAmend, this);
            commUse.CortrolButtonEnabled(btnDelete, this);
            commUse.CortrolButtonEnabled(btnPrint, this);
            commUse.CortrolButtonEnabled(btnQuery, this);
        }

        /// <summary>
        /// Enters edit state with the code box enabled and every field reset, so Save will find no
        /// matching code and insert a new row.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            btnControl();
            this.txtMachineCode.Focus();
            this.TextInitialize();
        }

        /// <summary>
        /// Resets every field to an empty or zero value and the unit to M. Every numeric box gets
        /// text that NumbersValid accepts, so a save straight after Add passes validation.
        /// </summary>
        public void TextInitialize()
        {
            this.txtMachineCode.Text = "";
            this.txtMachineName.Text="";
            this.txtMinPaperWith.Text = "0";
            this.txtMaxPaperWith.Text = "0";
            this.txtMinShuobian.Text = "0";
            this.txtMaxShuobian.Text = "0";
            this.txtMinPaperLong.Text = "0";
            this.txtMaxPaperLong.Text = "0";
            this.txtMinPressLine.Text = "0";
            this.txtMaxPressLine.Text = "0";
            this.txtPressLineWith.Text="0.0";
            this.txtAverageSpeed.Text = "0";
            this.txtPressLineNumber.Text = "0"; 
            this.txtCutNumber.Text = "0";
            this.txtBeiLui.Text = "0.0000";
            this.txtMaxSpoilageNumber.Text = "0"; 
            this.txtOutputB.Text = "0";
            this.cmbUnit.Text = "M";
            this.txtOutputA.Text = "0.00";
            this.txtOutputAB.Text = "0.00";
            this.txtHourNumber.Text = "0.00";
            this.txtPortMoneny.Text = "0";
            this.txtBaoyang.Text = "0";
            this.txtWeave.Text = "0";
            this.txtChangeOdd.Text = "0.00";
            this.txtChangeModell.Text = "0.00";
            this.txtOrder.Text = "0.00";
            this.txtBjiagongfee.Text = "0.00";
            this.txtAfee.Text = "0.00";
            this.txtABfee.Text = "0.00";
            this.txtZhiZhanfee.Text = "0.0000";
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees Enter before the focused control
        /// does. Enter moves focus forward in tab order and wraps around to the start.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL string literal; null
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks each numeric box in turn and stops at the first failure. It shows one message and
        /// puts focus on that box. Parsing uses the invariant culture with NumberStyles.Float, so
        /// "12.5", "-3" and "1e3" pass, while "", "1,5" and "1,000" fail.
        /// </summary>
        private bool NumbersValid()
        {
            TextBox[] boxes = { txtMinPaperWith, txtMaxPaperWith, txtMinShuobian, txtMaxShuobian, txtMinPaperLong, txtMaxPaperLong,
                txtMinPressLine, txtMaxPressLine, txtPressLineWith, txtAverageSpeed, txtPressLineNumber, txtCutNumber, txtBeiLui,
                txtMaxSpoilageNumber, txtOutputB, txtOutputA, txtOutputAB, txtHourNumber, txtPortMoneny, txtBaoyang, txtWeave,
                txtChangeOdd, txtChangeModell, txtOrder, txtBjiagongfee, txtAfee, txtABfee, txtZhiZhanfee };
            decimal value;
            foreach (TextBox box in boxes)
            {
                // The value is only tested and then discarded. Save later concatenates the trimmed
                // text into the SQL, so this check is what keeps those numeric positions numeric.
                if (!decimal.TryParse(box.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    MessageBox.Show("数值格式不正确");
                    box.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int val1;
            int val2;
            int val3;
            string code;
            string sql1;
            SqlCommand cmd;

            // Nothing is written unless every numeric box parses, so a bad entry leaves the form
            // in edit state with that box focused.
            if (!NumbersValid())
            {
                return;
            }
            
            // Each radio button becomes a 0/1 integer stored in its own column. Because the three
            // buttons share one container, at most one of them can be checked, so at most one of
            // the three values is 1.
            if (this.m2.Checked == true)
            {
                val1 = 1;
            }
            else
            {
                val1 = 0;
            }

            if (this.pcs.Checked == true)
            {
                val2 = 1;
            }
            else
            {
                val2 = 0;
            }

            if (this.kg.Checked == true)
            {
                val3 = 1;
            }
            else
            {
                val3 = 0;
            }

            // The code's existence decides between insert and update. An empty code is not
            // rejected here; it is counted and saved like any other value.
            code = this.txtMachineCode.Text.Trim();
            sql1 = "select count(*) from Machine where txtMachineCode=@txtMachineCode ";
            cmd = new SqlCommand(sql1, DatabaseConnection.UserData.connstr);
            cmd.Parameters.AddWithValue("@txtMachineCode", code);
            // Closing and then reopening the shared connection ensures it is open for
            // ExecuteScalar, whatever state an earlier call left it in.
            DatabaseConnection.UserData.connstr.Close();
            DatabaseConnection.UserData.connstr.Open();

            // A count of zero means the code is new. The insert lists no column names, so the
            // order of values must match the Machine table's column order exactly: code, name, the
            // 15 numeric fields, unit, and so on through the three flags and txtZhiZhanfee last.
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)//新增
            {
                DatabaseConnection.UserData.SqlCmd("insert into Machine values('" + SqlText(this.txtMachineCode.Text.Trim()) + "','" + SqlText(this.txtMachineName.Text.Trim()) + "',"
                    + this.txtMinPaperWith.Text.Trim() + "," + this.txtMaxPaperWith.Text.Trim() + "," + this.txtMinShuobian.Text.Trim() + "," + this.txtMaxShuobian.Text.Trim() + "," + this.txtMinPaperLong.Text.Trim() + "," + this.txtMaxPaperLong.Text.Trim() + "," +
                     this.txtMinPressLine.Text.Trim() + "," + this.txtMaxPressLine.Text.Trim() + "," + this.txtPressLineWith.Text.Trim() + "," + this.txtAverageSpeed.Text.Trim() + "," + this.txtPressLineNumber.Text.Trim() + ","+this.txtCutNumber.Text.Trim()+"," + this.txtBeiLui.Text.Trim() + "," +
                     this.txtMaxSpoilageNumber.Text.Trim() + "," + this.txtOutputB.Text.Trim() + ",'" + SqlText(this.cmbUnit.Text.Trim()) + "'," + this.txtOutputA.Text.Trim() + "," + this.txtOutputAB.Text.Trim() + "," + this.txtHourNumber.Text.Trim() + "," +
                     this.txtPortMoneny.Text.Trim() + "," + this.txtBaoyang.Text.Trim() + "," + this.txtWeave.Text.Trim() + "," + this.txtChangeOdd.Text.Trim() + "," + this.txtChangeModell.Text.Trim() + "," + this.txtOrder.Text.Trim() + "," + this.txtBjiagongfee.Text.Trim() + "," + this.txtAfee.Text.Trim() + "," + this.txtABfee.Text.Trim() + ","+
                     val1+","+val2+","+val3+","+txtZhiZhanfee.Text.Trim()+")", DatabaseConnection.UserData.connstr);

                // The form returns to browse state and the grid is reloaded; the reload rebinds
                // the grid.
                btnControl();
                DataGrid();
            }
            else//修改
            {
                // An existing code needs a confirmation. If the user answers No, nothing is
                // written and the form stays in edit state so the user can keep editing or cancel.
                if (DialogResult.Yes == MessageBox.Show("确定要更新此笔资料吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    // Every column except the code is rewritten from the boxes, and the WHERE
                    // clause matches the code as typed.
                    DatabaseConnection.UserData.SqlCmd("Update Machine set txtMachineName='" + SqlText(this.txtMachineName.Text.Trim()) + "',txtMinPaperWith=" + this.txtMinPaperWith.Text.Trim() + ",txtMaxPaperWith=" + this.txtMaxPaperWith.Text.Trim() + ",txtMinShuobian=" + this.txtMinShuobian.Text.Trim() +
                        ",txtMaxShuobian=" + this.txtMaxShuobian.Text.Trim() + ",txtMinPaperLong=" + this.txtMinPaperLong.Text.Trim() + ",txtMaxPaperLong=" + this.txtMaxPaperLong.Text.Trim() + ",txtMinPressLine=" + this.txtMinPressLine.Text.Trim() +
                        ",txtMaxPressLine=" + this.txtMaxPressLine.Text.Trim() + ",txtPressLineWith=" + this.txtPressLineWith.Text.Trim() + ",txtAverageSpeed=" + this.txtAverageSpeed.Text.Trim() + ",txtPressLineNumber=" + this.txtPressLineNumber.Text.Trim() +",txtCutNumber=" + this.txtCutNumber.Text.Trim() + 
                        ",txtBeiLui=" + this.txtBeiLui.Text.Trim() + ",txtMaxSpoilageNumber=" + this.txtMaxSpoilageNumber.Text.Trim() + ",txtOutputB=" + this.txtOutputB.Text.Trim() + ",cmbUnit='" + SqlText(this.cmbUnit.Text.Trim()) + "',txtOutputA=" + this.txtOutputA.Text.Trim() + 
                        ",txtOutputAB=" + this.txtOutputAB.Text.Trim() + ",txtHourNumber=" + this.txtHourNumber.Text.Trim() +",txtPortMoneny=" + this.txtPortMoneny.Text.Trim() + ",txtBaoyang=" + this.txtBaoyang.Text.Trim() + ",txtWeave=" + this.txtWeave.Text.Trim() + 
                        ",txtChangeOdd=" + this.txtChangeOdd.Text.Trim() + ",txtChangeModell=" + this.txtChangeModell.Text.Trim() + ",txtOrder=" + this.txtOrder.Text.Trim() + ",txtBjiagongfee=" + this.txtBjiagongfee.Text.Trim() + ",txtAfee=" + this.txtAfee.Text.Trim() +
                        ",txtABfee=" + this.txtABfee.Text.Trim() + ",m2=" + val1 + ",pcs=" + val2 + ",kg=" + val3 + ",txtZhiZhanfee="+this.txtZhiZhanfee.Text.Trim()+ " where txtMachineCode='" + SqlText(this.txtMachineCode.Text.Trim()) + "' ", DatabaseConnection.UserData.connstr);
                    btnControl();
                    DataGrid();
                }
            }
        }

        /// <summary>
        /// Looks up the code in the database and, if the code is found, selects the grid row whose
        /// first cell equals it and copies that row into the fields. If no row matches, the current
        /// selection and fields stay as they were. The reader is closed only when SqlReader
        /// returned one.
        /// </summary>
        private void DinWeiRow( string IdCode)//定位记录
        {
            System.Data.SqlClient.SqlDataReader read = DatabaseConnection.UserData.SqlReader("select txtMachineCode  from Machine where txtMachineCode='" + SqlText(IdCode) + "'", DatabaseConnection.UserData.connstr);

            if (read != null)
            {
                if (read.Read())
                {
                    if (read["txtMachineCode"].ToString() != null)
                    {

                        // The scan compares cell 0 as a string and continues through all rows, so
                        // if duplicate codes exist, the last match ends up selected.
                        for (int i = 0; i < this.dgv.RowCount; i++)
                        {

                            if ((string)this.dgv.Rows[i].Cells[0].Value != null)
                            {
                                if ((string)this.dgv.Rows[i].Cells[0].Value == read["txtMachineCode"].ToString())
                                {
                                    // Setting CurrentCell raises SelectionChanged, which already
                                    // runs ViewText. The copy that follows fills the same fields
                                    // again from the same row.
                                    this.dgv.CurrentCell = this.dgv.Rows[i].Cells[0];
                                    this.txtMachineCode.Text = this.dgv[0, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMachineName.Text = this.dgv[1, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMinPaperWith.Text = this.dgv[2, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMaxPaperWith.Text = this.dgv[3, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMinShuobian.Text = this.dgv[4, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMaxShuobian.Text = this.dgv[5, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMinPaperLong.Text = this.dgv[6, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMaxPaperLong.Text = this.dgv[7, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMinPressLine.Text = this.dgv[8, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMaxPressLine.Text = this.dgv[9, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtPressLineWith.Text = this.dgv[10, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtAverageSpeed.Text = this.dgv[11, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtPressLineNumber.Text = this.dgv[12, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtCutNumber.Text = this.dgv[13, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtBeiLui.Text = this.dgv[14, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtMaxSpoilageNumber.Text = this.dgv[15, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtOutputB.Text = this.dgv[16, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.cmbUnit.Text = this.dgv[17, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtOutputA.Text = this.dgv[18, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtOutputAB.Text = this.dgv[19, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtHourNumber.Text = this.dgv[20, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtPortMoneny.Text = this.dgv[21, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtBaoyang.Text = this.dgv[22, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtWeave.Text = this.dgv[23, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtChangeOdd.Text = this.dgv[24, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtChangeModell.Text = this.dgv[25, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtOrder.Text = this.dgv[26, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtBjiagongfee.Text = this.dgv[27, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtAfee.Text = this.dgv[28, this.dgv.CurrentRow.Index].Value.ToString();
                                    this.txtABfee.Text = this.dgv[29, this.dgv.CurrentRow.Index].Value.ToString();
                                    // Columns 30 to 32 are unboxed directly to int, so those table
                                    // columns must hold int values; a value of 1 checks the radio
                                    // button and any other value unchecks it.
                                    if ((int)this.dgv[30, this.dgv.CurrentRow.Index].Value == 1)
                                    {
                                        this.m2.Checked = true;
                                    }
                                    else
                                    {
                                        this.m2.Checked = false;
                                    }
                                    if ((int)this.dgv[31, this.dgv.CurrentRow.Index].Value == 1)
                                    {
                                        this.pcs.Checked = true;
                                    }
                                    else
                                    {
                                        this.pcs.Checked = false;
                                    }
                                    if ((int)this.dgv[32, this.dgv.CurrentRow.Index].Value == 1)
                                    {
                                        this.kg.Checked = true;
                                    }
                                    else
                                    {
                                        this.kg.Checked = false;
                                    }
                                    this.txtZhiZhanfee.Text = this.dgv[33, this.dgv.CurrentRow.Index].Value.ToString();
                                }
                            }
                        }
                    }
                }
                read.Close();
            }

        }

        /// <summary>
        /// Enters edit state but locks the code box. The code therefore stays an existing one, and
        /// Save always takes the confirmed update path.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnControl();
            this.txtMachineCode.Enabled = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes whatever code is currently shown, after a Yes answer. It does not change the
            // form state, and the grid is reloaded so the deleted row disappears.
            string IdCode = this.txtMachineCode.Text.Trim();
            if (DialogResult.Yes == MessageBox.Show("确定要删除此笔资料吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                // The space before the closing quote ends up inside the literal. SQL Server's
                // string equality ignores trailing spaces, so the trimmed code still matches.
                DatabaseConnection.UserData.SqlCmd("Delete from Machine where txtMachineCode='" + SqlText(IdCode) + " ' ", DatabaseConnection.UserData.connstr);
                DataGrid();
            }
        }

        /// <summary>
        /// Enters edit state, then disables every field except the code box and clears it. The user
        /// types a code, and the lookup runs when focus leaves that box.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            btnControl();
            this.txtMachineCode.Focus();
            this.txtMachineCode.Text="";

            // Disabling the name box is also what marks query mode: txtMachineCode_Leave checks it
            // to decide whether to run a lookup.
            this.txtMachineName.Enabled = false;
            this.txtMinPaperWith.Enabled = false;
            this.txtMaxPaperWith.Enabled = false;
            this.txtMinShuobian.Enabled = false;
            this.txtMaxShuobian.Enabled = false;
            this.txtMinPaperLong.Enabled = false;
            this.txtMaxPaperLong.Enabled = false;
            this.txtMinPressLine.Enabled = false;
            this.txtMaxPressLine.Enabled = false;
            this.txtPressLineWith.Enabled = false;
            this.txtAverageSpeed.Enabled = false;
            this.txtPressLineNumber.Enabled = false;
            this.txtCutNumber.Enabled = false;
            this.txtBeiLui.Enabled = false;
            this.txtMaxSpoilageNumber.Enabled = false;
            this.txtOutputB.Enabled = false;
            this.cmbUnit.Enabled = false;
            this.txtOutputA.Enabled = false;
            this.txtOutputAB.Enabled = false;
            this.txtHourNumber.Enabled = false;
            this.txtPortMoneny.Enabled = false;
            this.txtBaoyang.Enabled = false;
            this.txtWeave.Enabled = false;
            this.txtChangeOdd.Enabled = false;
            this.txtChangeModell.Enabled = false;
            this.txtOrder.Enabled = false;
            this.txtBjiagongfee.Enabled = false;
            this.txtAfee.Enabled = false;
            this.txtABfee.Enabled = false;
            this.m2.Enabled = false;
            this.pcs.Enabled = false;
            this.kg.Enabled = false;
            this.txtZhiZhanfee.Enabled = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Shows a message only; nothing is sent to a printer.
            MessageBox.Show("打印开始!");
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Returns to browse state without reloading the fields, so typed values stay visible
            // until the grid selection changes.
            btnControl();
        }

        /// <summary>
        /// Fires on user clicks, on programmatic CurrentCell changes and when the grid is rebound,
        /// so the fields follow the selected row.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {

            ViewText();
            
        }

        /// <summary>
        /// Copies the current grid row into the fields by column position, 0 to 33. Index 0 is the
        /// code, 17 is the unit and 30 to 32 are the three flags. If there is no current row, for
        /// example with an empty table, it returns without changing anything.
        /// </summary>
        public void ViewText()//翻页的时候显示记录
        {
            if (this.dgv.CurrentRow == null)
            {
                return;
            }
            this.txtMachineCode.Text = this.dgv[0, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMachineName.Text = this.dgv[1, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMinPaperWith.Text = this.dgv[2, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMaxPaperWith.Text = this.dgv[3, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMinShuobian.Text = this.dgv[4, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMaxShuobian.Text = this.dgv[5, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMinPaperLong.Text = this.dgv[6, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMaxPaperLong.Text = this.dgv[7, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMinPressLine.Text = this.dgv[8, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMaxPressLine.Text = this.dgv[9, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtPressLineWith.Text = this.dgv[10, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtAverageSpeed.Text = this.dgv[11, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtPressLineNumber.Text = this.dgv[12, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtCutNumber.Text = this.dgv[13, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtBeiLui.Text = this.dgv[14, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtMaxSpoilageNumber.Text = this.dgv[15, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtOutputB.Text = this.dgv[16, this.dgv.CurrentRow.Index].Value.ToString();
            this.cmbUnit.Text = this.dgv[17, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtOutputA.Text = this.dgv[18, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtOutputAB.Text = this.dgv[19, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtHourNumber.Text = this.dgv[20, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtPortMoneny.Text = this.dgv[21, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtBaoyang.Text = this.dgv[22, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtWeave.Text = this.dgv[23, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtChangeOdd.Text = this.dgv[24, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtChangeModell.Text = this.dgv[25, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtOrder.Text = this.dgv[26, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtBjiagongfee.Text = this.dgv[27, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtAfee.Text = this.dgv[28, this.dgv.CurrentRow.Index].Value.ToString();
            this.txtABfee.Text = this.dgv[29, this.dgv.CurrentRow.Index].Value.ToString();
            if ((int)this.dgv[30, this.dgv.CurrentRow.Index].Value == 1)
            {
                this.m2.Checked = true;
            }
            else
            {
                this.m2.Checked = false;
            }
            if ((int)this.dgv[31, this.dgv.CurrentRow.Index].Value == 1)
            {
                this.pcs.Checked = true;
            }
            else
            {
                this.pcs.Checked = false;
            }
            if ((int)this.dgv[32, this.dgv.CurrentRow.Index].Value == 1)
            {
                this.kg.Checked = true;
            }
            else
            {
                this.kg.Checked = false;
            }
            this.txtZhiZhanfee.Text = this.dgv[33, this.dgv.CurrentRow.Index].Value.ToString();
        }

        private void m2_Click(object sender, EventArgs e)
        {
            pcs.Checked = false;
            kg.Checked = false;
        }

        private void pcs_Click(object sender, EventArgs e)
        {
            m2.Checked = false;
            kg.Checked = false;
        }

        private void kg_Click(object sender, EventArgs e)
        {
            m2.Checked = false;
            pcs.Checked = false;
        }

        /// <summary>
        /// The name box is disabled only in query mode (in browse mode the code box itself is
        /// disabled, and in Add it is enabled), so the lookup runs only after Query.
        /// </summary>
        private void txtMachineCode_Leave(object sender, EventArgs e)
        {
            if (txtMachineName.Enabled == false)
            {
                string IdCode = this.txtMachineCode.Text.Trim();
                DinWeiRow(IdCode);
                // Query mode has Save and Cancel enabled, so this toggle returns the form to
                // browse state whether or not the code was found.
                btnControl();
            }
        }

        /// <summary>
        /// Jumps to the last row when the grid has any rows. Setting CurrentCell already refreshes
        /// the fields through SelectionChanged, and the explicit ViewText fills them once more.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            if (this.dgv.RowCount > 0)
            {
                this.dgv.CurrentCell = this.dgv.Rows[this.dgv.RowCount - 1].Cells[0];
                ViewText();
            }
            
        }

        /// <summary>
        /// Jumps to row 0 when the grid has any rows; an empty grid leaves everything unchanged.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (this.dgv.RowCount > 0)
            {
                this.dgv.CurrentCell = this.dgv.Rows[0].Cells[0];
                ViewText();
            }
        }

        /// <summary>
        /// Moves down one row only if that row exists. With 5 rows and the current index at 4, 4+1
        /// &lt; 5 is false, so the selection stays on the last row.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.dgv.CurrentRow != null && this.dgv.CurrentRow.Index+1 < this.dgv.RowCount)
            {
                this.dgv.CurrentCell = this.dgv.Rows[this.dgv.CurrentRow.Index + 1].Cells[0];
                ViewText();
            }
        }

        /// <summary>
        /// Moves up one row only when the current index is at least 1; on row 0, 0-1 &gt;= 0 is
        /// false and nothing happens.
        /// </summary>
        private void btnPreviou_Click(object sender, EventArgs e)
        {
            if (this.dgv.CurrentRow != null && this.dgv.CurrentRow.Index - 1 >= 0)
            {
                this.dgv.CurrentCell = this.dgv.Rows[this.dgv.CurrentRow.Index - 1].Cells[0];
                ViewText();
            }
        }

       
    }
}
