/*
 * Lets a user view and maintain the BasePaperWith rows in a grid bound to a DataSet. The rows hold
 * a width in mm and in inch, two purchase widths and a bit flag. On load, dGv1_DataView fills ds1
 * through a new SqlDataAdapter, and ds1Save attaches insert, update and delete commands to that
 * same adapter, so each later da1.Update writes pending row changes back. The form switches
 * between a browse state and an edit state only by btnControl inverting the Enabled flags of the
 * buttons and the grid. Add and Amend enter editing, and a successful Save or Cancel leaves it, so
 * these calls must stay paired or the two groups end up swapped.
 */
namespace ERP.FrmBaseData
{
    using ERP;
    using ERP.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmBasePaperWith : Form
    {
        private Button btnAdd;
        private Button btnAmend;
        private Button btnCancle;
        private Button btnDelete;
        private Button btnExit;
        private Button btnPrint;
        private Button btnQuery;
        private Button btnSave;
        private IContainer components = null;
        private CommonUse commUse = new CommonUse();
        /// <summary>
        /// Holds the single table "BasePaperWith" that the grid edits, so Tables[0] and that name
        /// refer to the same table.
        /// </summary>
        private DataSet ds1 = new DataSet();
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        /// <summary>
        /// Replaced by a new adapter in dGv1_DataView, so the commands from ds1Save must be
        /// attached after that replacement.
        /// </summary>
        private SqlDataAdapter da1 = new SqlDataAdapter();
        private DataGridViewCheckBoxColumn continence;
        private DataGridView dgv1;
        private DataGridViewTextBoxColumn niupapermm;
        private WinOperationClass G_OperationForm = new WinOperationClass();
        private bool MyDataGrid_Status;
        private SqlBaseClass SqlClass = new SqlBaseClass();
        private DataGridViewTextBoxColumn withinch;
        private DataGridViewTextBoxColumn withmm;
        private DataGridViewTextBoxColumn xinpapermm;

        public FrmBasePaperWith()
        {
            this.InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adds a row whose columns are all DBNull, the DataColumn default, then puts the
            // cursor on the last grid row, where an unsorted grid shows the new row.
            this.ds1.Tables[0].Rows.Add(new object[0]);
            this.dgv1.Focus();
            this.dgv1.CurrentCell = this.dgv1.Rows[this.dgv1.Rows.Count - 1].Cells[0];
            // Enters edit state: Save, Cancel and the grid become enabled and the other buttons
            // disabled.
            this.btnControl();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Rows edited or added since the last save are dropped, so a later delete does not
            // write them, and the button state is flipped back.
            this.ds1.RejectChanges();
            this.btnControl();
        }

        private void btnControl()
        {
            // Each flag is inverted, not set, so the result depends on the current state. From the
            // designer state (Add, Amend, Delete, Query and Print off; Save, Cancel and grid on),
            // one call gives browse state and a second call returns to edit state.
            this.btnAdd.Enabled = !this.btnAdd.Enabled;
            this.btnAmend.Enabled = !this.btnAmend.Enabled;
            this.btnDelete.Enabled = !this.btnDelete.Enabled;
            this.btnQuery.Enabled = !this.btnQuery.Enabled;
            this.btnSave.Enabled = !this.btnSave.Enabled;
            this.btnCancle.Enabled = !this.btnCancle.Enabled;
            this.btnPrint.Enabled = !this.btnPrint.Enabled;
            this.dgv1.Enabled = !this.dgv1.Enabled;
            // After the flip, the five browse-state buttons are each passed with this form to
            // commUse.CortrolButtonEnabled.
            this.commUse.CortrolButtonEnabled(this.btnAdd, this);
            this.commUse.CortrolButtonEnabled(this.btnAmend, this);
            this.commUse.CortrolButtonEnabled(this.btnDelete, this);
            this.commUse.CortrolButtonEnabled(this.btnQuery, this);
            this.commUse.CortrolButtonEnabled(this.btnPrint, this);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认要删除此行记录吗？", "提示信息！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletes the record the current grid row shows (the grid may be sorted).
                ((DataRowView)this.dgv1.CurrentRow.DataBoundItem).Row.Delete();
                // Update sends every pending change in the table, not only this deletion.
                this.da1.Update(this.ds1, "BasePaperWith");
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Enters edit state without adding a row; grid edits stay in ds1 until Save or Cancel.
            this.btnControl();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When there are changes, only the last grid row's five cells are checked, since
            // btnAdd places a new row there. A DBNull cell prints as an empty string, so any
            // untouched field leads to the fill-in message. For example, a new row with all widths
            // typed but the check box never ticked fails the check.
            if (!this.ds1.HasChanges())
            {
                MessageBox.Show("没有可保存的记录!");
            }
            else if ((((this.dgv1.Rows[this.dgv1.Rows.Count - 1].Cells[0].Value.ToString() != "") && (this.dgv1.Rows[this.dgv1.Rows.Count - 1].Cells[1].Value.ToString() != "")) && ((this.dgv1.Rows[this.dgv1.Rows.Count - 1].Cells[2].Value.ToString() != "") && (this.dgv1.Rows[this.dgv1.Rows.Count - 1].Cells[3].Value.ToString() != ""))) && (this.dgv1.Rows[this.dgv1.Rows.Count - 1].Cells[4].Value.ToString() != ""))
            {
                // Writes the rows with the commands from ds1Save, then returns to browse state; an
                // exception from Update skips both steps.
                this.da1.Update(this.ds1, "BasePaperWith");
                MessageBox.Show("保存成功");
                this.btnControl();
            }
            else
            {
                MessageBox.Show("请录完新增记录，单元格不能为空！");
            }
        }

        private void dGv1_DataView()
        {
            // Rows are sorted by withmm ascending, and "where 1=1" adds no filter.
            string selectCommandText = "select withmm,withinch,xinpapermm,niupapermm,continence from BasePaperWith   where 1=1  order by withmm asc";
            // Empties the existing table before Fill repopulates it, so a reload does not
            // duplicate rows.
            this.ds1.Clear();
            this.da1 = new SqlDataAdapter(selectCommandText, DatabaseConnection.UserData.connstr);
            this.da1.Fill(this.ds1, "BasePaperWith");
            this.dgv1.DataSource = this.ds1.Tables[0];
            // Must follow the adapter creation above, since ds1Save attaches its commands to
            // whatever da1 holds now.
            this.ds1Save();
            this.dgv1.RowHeadersVisible = false;
            string str2 = "80,80,200,80,80";
            // Columns 0–3 get widths 80, 80, 200 and 80 from str2. Column 3 is then set to Fill,
            // so it stretches over the remaining width.
            for (int i = 0; i < 4; i++)
            {
                char[] separator = new char[] { ',' };
                string[] strArray = str2.Split(separator);
                this.dgv1.Columns[i].Width = int.Parse(strArray[i]);
                this.dgv1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            this.dgv1.DefaultCellStyle.Font = new Font("withmm", 12f);
            // New rows can then come only from btnAdd, not from a blank grid row.
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.GridColor = Color.YellowGreen;
            this.dgv1.BorderStyle = BorderStyle.FixedSingle;
        }

        private void ds1Save()
        {
            // The four width columns are bound as decimals, and continence is bound as a bit
            // separately.
            string[] decimalColumns = new string[] { "withmm", "withinch", "xinpapermm", "niupapermm" };
            SqlParameter parameter;

            // The VALUES list is positional, so the parameters must follow the table's column
            // order.
            string insertText = "insert into BasePaperWith values(@withmm,@withinch,@xinpapermm,@niupapermm,@continence)";
            this.da1.InsertCommand = new SqlCommand(insertText, DatabaseConnection.UserData.connstr);
            foreach (string column in decimalColumns)
            {
                parameter = this.da1.InsertCommand.Parameters.Add("@" + column, SqlDbType.Decimal);
                parameter.SourceColumn = column;
                parameter.SourceVersion = DataRowVersion.Current;
            }
            parameter = this.da1.InsertCommand.Parameters.Add("@continence", SqlDbType.Bit);
            parameter.SourceColumn = "continence";
            parameter.SourceVersion = DataRowVersion.Current;

            // The WHERE clause uses the row's Original withmm, so an edit that changes the width
            // still finds the stored row. For example, changing 1000 to 1050 sends @oldwithmm=1000
            // and @withmm=1050.
            string updateText = "Update  BasePaperWith set withmm=@withmm,withinch=@withinch,xinpapermm=@xinpapermm,niupapermm=@niupapermm,continence=@continence  where withmm=@oldwithmm";
            this.da1.UpdateCommand = new SqlCommand(updateText, DatabaseConnection.UserData.connstr);
            parameter = this.da1.UpdateCommand.Parameters.Add("@oldwithmm", SqlDbType.Decimal);
            parameter.SourceColumn = "withmm";
            parameter.SourceVersion = DataRowVersion.Original;
            foreach (string column in decimalColumns)
            {
                parameter = this.da1.UpdateCommand.Parameters.Add("@" + column, SqlDbType.Decimal);
                parameter.SourceColumn = column;
                parameter.SourceVersion = DataRowVersion.Current;
            }
            parameter = this.da1.UpdateCommand.Parameters.Add("@continence", SqlDbType.Bit);
            parameter.SourceColumn = "continence";
            parameter.SourceVersion = DataRowVersion.Current;

            // Rows are identified by withmm alone, so the statement removes every stored row
            // having that width.
            string deleteText = "delete  from BasePaperWith where withmm=@withmm";
            this.da1.DeleteCommand = new SqlCommand(deleteText, DatabaseConnection.UserData.connstr);
            parameter = this.da1.DeleteCommand.Parameters.Add("@withmm", SqlDbType.VarChar, 50);
            parameter.SourceColumn = "withmm";
            parameter.SourceVersion = DataRowVersion.Current;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmBasePaperWith_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shows the main window held in FrmMain.frmmain again when this form closes.
            ERP.FrmMain.frmmain.Show();
        }

        private void FrmBasePaperWith_Load(object sender, EventArgs e)
        {
            this.MyDataGrid_Status = false;
            this.dGv1_DataView();
            this.dgv1.Focus();
            // This inversion turns the designer's edit-like state into browse state once the data
            // is loaded.
            this.btnControl();
            this.MyDataGrid_Status = true;
        }

        /// <summary>
        /// Grid columns bind by DataPropertyName to the SELECT's column names, so Cells[0..4] in
        /// btnSave map to withmm, withinch, xinpapermm, niupapermm and continence.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv1 = new DataGridView();
            this.withmm = new DataGridViewTextBoxColumn();
            this.withinch = new DataGridViewTextBoxColumn();
            this.xinpapermm = new DataGridViewTextBoxColumn();
            this.niupapermm = new DataGridViewTextBoxColumn();
            this.continence = new DataGridViewCheckBoxColumn();
            this.btnExit = new Button();
            this.btnCancle = new Button();
            this.btnSave = new Button();
            this.btnPrint = new Button();
            this.btnQuery = new Button();
            this.btnDelete = new Button();
            this.btnAmend = new Button();
            this.btnAdd = new Button();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.dgv1).BeginInit();
            base.SuspendLayout();
            this.dgv1.AllowUserToOrderColumns = true;
            this.dgv1.AllowUserToResizeRows = false;
            this.dgv1.ColumnHeadersHeight = 0x19;
            this.dgv1.Columns.AddRange(new DataGridViewColumn[] { this.withmm, this.withinch, this.xinpapermm, this.niupapermm, this.continence });
            this.dgv1.Location = new Point(0x11, 0x4d);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersWidth = 10;
            this.dgv1.RowTemplate.Height = 0x17;
            this.dgv1.Size = new Size(0x2fb, 0x182);
            this.dgv1.TabIndex = 0x11;
            this.withmm.DataPropertyName = "withmm";
            this.withmm.FillWeight = 66.5779f;
            this.withmm.HeaderText = "宽度(mm)";
            this.withmm.Name = "withmm";
            this.withinch.DataPropertyName = "withinch";
            this.withinch.FillWeight = 85.66592f;
            this.withinch.HeaderText = "宽度(inch)";
            this.withinch.Name = "withinch";
            this.withinch.Width = 0x81;
            this.xinpapermm.DataPropertyName = "xinpapermm";
            this.xinpapermm.FillWeight = 102.2123f;
            this.xinpapermm.HeaderText = "芯纸采购(mm)";
            this.xinpapermm.Name = "xinpapermm";
            this.xinpapermm.Width = 0x99;
            this.niupapermm.DataPropertyName = "niupapermm";
            this.niupapermm.FillWeight = 116.5554f;
            this.niupapermm.HeaderText = "牛皮纸采购(mm)";
            this.niupapermm.Name = "niupapermm";
            this.niupapermm.Width = 0xaf;
            this.continence.DataPropertyName = "continence";
            this.continence.FalseValue = "False";
            this.continence.FillWeight = 128.9886f;
            this.continence.HeaderText = "是否自制";
            this.continence.Name = "continence";
            this.continence.TrueValue = "True";
            this.continence.Width = 80;
            this.btnExit.BackgroundImageLayout = ImageLayout.Center;
            this.btnExit.Image = Resources.systemsetExit;
            this.btnExit.Location = new Point(0x1fb, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x3f, 0x35);
            this.btnExit.TabIndex = 0x10;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.button8_Click);
            this.btnCancle.BackgroundImageLayout = ImageLayout.Center;
            this.btnCancle.Image = Resources.cancle;
            this.btnCancle.Location = new Point(0x1b3, 12);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(0x3f, 0x35);
            this.btnCancle.TabIndex = 15;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            this.btnSave.BackgroundImageLayout = ImageLayout.Center;
            this.btnSave.Image = Resources.save;
            this.btnSave.Location = new Point(0x16d, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x3f, 0x35);
            this.btnSave.TabIndex = 14;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnPrint.BackgroundImageLayout = ImageLayout.Center;
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = Resources.print;
            this.btnPrint.Location = new Point(0xe2, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x3f, 0x35);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnQuery.BackgroundImageLayout = ImageLayout.Center;
            this.btnQuery.Enabled = false;
            this.btnQuery.Image = Resources.query;
            this.btnQuery.Location = new Point(0x128, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(0x3f, 0x35);
            this.btnQuery.TabIndex = 12;
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnDelete.BackgroundImageLayout = ImageLayout.Center;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = Resources.delete;
            this.btnDelete.Location = new Point(0x9d, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x3f, 0x35);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnAmend.BackgroundImageLayout = ImageLayout.Center;
            this.btnAmend.Enabled = false;
            this.btnAmend.Image = Resources.edit;
            this.btnAmend.Location = new Point(0x57, 12);
            this.btnAmend.Name = "btnAmend";
            this.btnAmend.Size = new Size(0x3f, 0x35);
            this.btnAmend.TabIndex = 10;
            this.btnAmend.UseVisualStyleBackColor = true;
            this.btnAmend.Click += new EventHandler(this.btnEdit_Click);
            this.btnAdd.BackgroundImageLayout = ImageLayout.Center;
            this.btnAdd.Enabled = false;
            this.btnAdd.Image = Resources.Add;
            this.btnAdd.Location = new Point(0x11, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x3f, 0x35);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.dataGridViewTextBoxColumn1.DataPropertyName = "withmm";
            this.dataGridViewTextBoxColumn1.HeaderText = "宽度(mm)";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn2.DataPropertyName = "withinch";
            this.dataGridViewTextBoxColumn2.HeaderText = "宽度(inch)";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn3.DataPropertyName = "xinpapermm";
            this.dataGridViewTextBoxColumn3.HeaderText = "芯纸采购(mm)";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn4.DataPropertyName = "niupapermm";
            this.dataGridViewTextBoxColumn4.HeaderText = "牛皮纸采购(mm)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x322, 0x1e2);
            base.Controls.Add(this.dgv1);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.btnCancle);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnPrint);
            base.Controls.Add(this.btnQuery);
            base.Controls.Add(this.btnDelete);
            base.Controls.Add(this.btnAmend);
            base.Controls.Add(this.btnAdd);
            base.Name = "FrmBasePaperWith";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "0109";
            this.Text = "原纸宽度设定";
            base.Load += new EventHandler(this.FrmBasePaperWith_Load);
            base.FormClosed += new FormClosedEventHandler(this.FrmBasePaperWith_FormClosed);
            ((ISupportInitialize) this.dgv1).EndInit();
            base.ResumeLayout(false);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is turned into Tab and reported as handled, so it moves to the next cell or
            // control instead of triggering the grid's own Enter handling.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
