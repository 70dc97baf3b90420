/*
 * Lists shipment detail rows that have no sign-back date (Ret_Date null) for a ship-date range and
 * truck number, lets the user tick rows, and stamps the chosen sign-back date on them. Row ticks
 * live in grid column 0 and are set only in code, because the grid is read-only. The column-0
 * header text doubles as the select-all state: MouseUp recomputes it and ColumnHeaderMouseClick
 * acts on it. Saving writes Ret_Date for each ticked row and then re-runs the query, so those rows
 * drop out of the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Stock
{
    public partial class Storage : Form
    {
        /// <summary>
        /// Passed to PrintDesigner by WndProc.
        /// </summary>
        private string Order_id;
        public Storage()
        {
            InitializeComponent();
        }
        private SqlBaseClass G_SqlClass = new SqlBaseClass();
        WinOperationClass G_OperationForm = new WinOperationClass();
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// False while Storage_Load binds the truck list, so Car_no_SelectedValueChanged ignores
        /// value changes raised by the binding itself.
        /// </summary>
        bool MyDataGrid_Status;

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string str = "";
            // The start bound uses only the date part of Ship_Date1. The truck filter is a
            // substring LIKE match, so an empty Car_no matches every non-null truck number.
            str = "where Ship_Detail.Ship_Date between '" + Ship_Date1.Value.Date.ToString("yyyy-MM-dd") + "' and '" + Ship_Date2.Value.ToString("yyyy-MM-dd") + "'++' 23:59:59.000' "; //日期
            str = str+" and Ship_Detail.Car_no like '%" + Car_no.Text.Trim().Replace("'", "''") + "%' ";

            string sql = "select Ship_Main.Cust_no, Ship_Main.Cust_Name,Ship_Main.Ship_no,";
            sql += "txtOrderhm,Ship_Main.Ship_Date,txtScc,txtZj,cmbSyname,Ship_Qty,Twei from ";

            // Ret_Date is null sits in the join condition, so only detail rows not yet signed back
            // are joined; with an inner join this filters the same as a WHERE clause.
            sql += " Ship_Main inner join Ship_Detail on Ship_Main.Ship_no=Ship_Detail.Ship_no and ";
            sql = sql + " Ship_Detail.Ret_Date is  null " + str + " order by Ship_Main.Ship_no asc ";

            // Replaces the grid source with the first result table, which rebuilds the rows and
            // drops any earlier ticks.
            dGvStorage.DataSource = G_SqlClass.GetDs(sql).Tables[0];
        }

        private void dGvStorage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // Toggles every row that carries the clicked shipment number, so a shipment with
            // several work orders is ticked or unticked as a unit. Convert.ToBoolean turns a
            // never-set (null) cell into false, so the first click ticks it.
            string shipNo = dGvStorage.CurrentRow.Cells["Ship_no"].Value.ToString();
            for (int i = 0; i < dGvStorage.Rows.Count; i++)
            {
                if (dGvStorage.Rows[i].Cells["Ship_no"].Value.ToString() == shipNo)
                {
                    if (Convert.ToBoolean(dGvStorage.Rows[i].Cells[0].Value))
                    {
                        dGvStorage.Rows[i].Cells[0].Value = false;
                        dGvStorage.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dGvStorage.Rows[i].Cells[0].Value = true;
                        dGvStorage.Rows[i].DefaultCellStyle.BackColor = Color.SlateGray;
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dGvStorage.RowCount; i++)
            {
                if ((bool)dGvStorage.Rows[i].Cells[0].EditedFormattedValue)
                {
                    string shipNo = dGvStorage.Rows[i].Cells["Ship_no"].Value.ToString();
                    // Each update is keyed on shipment number plus work order, so only the ticked
                    // detail line is stamped. Convert.ToString maps a null work order to an empty
                    // string, and single quotes are doubled in both values.
                    string update = "update Ship_Detail set Ret_Date='" + Ret_Date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' where Ship_no='" + shipNo.Replace("'", "''") + "' " + " and txtOrderhm='" + Convert.ToString(dGvStorage.Rows[i].Cells["txtOrderhm"].Value).Replace("'", "''") + "'";

                    G_SqlClass.GetExecute(update);
                }
            }
            // Re-querying after all the updates removes the stamped rows, since the query keeps
            // only rows with a null Ret_Date.
            btnQuery_Click(sender, e);
        
        }

        private void Print_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the current row's work order; if there is no current row, the exception is
                // swallowed below and nothing opens.
                string oid = dGvStorage.CurrentRow.Cells["txtOrderhm"].Value.ToString();//获取工单id

                // The work order is handed over through the shared PropertyClass.AList before
                // SeeOrder is shown modally.
                PropertyClass.AList.Add(oid);//开始单号
                Sell_Manager_System.SeeOrder mes = new Sell_Manager_System.SeeOrder();
                mes.ShowDialog();
            }
            catch { }
        }

        private void Storage_Load(object sender, EventArgs e)
        {
            MyDataGrid_Status = false;
            Query_Car_no();
            // Sets the range start to three days back; for example, opening the form on the 10th
            // starts the range on the 7th.
            Ship_Date1.Value = DateTime.Now.AddDays(-3);
            MyDataGrid_Status = true;
        }

        private void Query_Car_no()
        {
            string sql = "select trk_No,trk_EmpName from Truck";
            G_OperationForm.BindComboBox(sql, Car_no, "trk_No", "trk_EmpName");
            // Clears both boxes after binding, so no truck filter applies until the user picks a
            // truck.
            Car_no.Text = "";
            Car_Name.Text = "";
        }

        protected override void WndProc(ref  Message m)
        {
            int px = m.Msg;
            // Only message number 786 with WParam 102 opens a PrintDesigner for Order_id; every
            // message, handled or not, still reaches base.WndProc.
            if (px != 786)
            { }
            else
            {
                px = m.WParam.ToInt32();
                if (px != 102)
                {
                }
                else
                {
                    PrintDesigner pp;
                    pp = new PrintDesigner(Order_id);

                    pp.Show();
                }
            }
            base.WndProc(ref m);
        }        

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Car_no_SelectedValueChanged(object sender, EventArgs e)
        {
            // Shows the selected item's value in the read-only Car_Name box once loading has
            // finished.
            if (MyDataGrid_Status == true)
                Car_Name.Text = Convert.ToString(Car_no.SelectedValue);            
        }

        private void dGvStorage_MouseUp(object sender, MouseEventArgs e)
        {
            int count = 0;

            // Skipped when there is no current row, which also covers an empty grid, where a count
            // of 0 would equal Rows.Count.
            if (dGvStorage.CurrentRow != null && dGvStorage.CurrentRow.Index >= 0)
            {
                for (int i = 0; i < dGvStorage.Rows.Count; i++)
                {
                    if (dGvStorage.Rows[i].Cells[0].EditedFormattedValue.ToString().ToLower() == "true")
                        count = count + 1;
                }

                // Worked example: with 5 rows, 2 ticked gives the invert label, 5 ticked gives the
                // clear-all label, and 0 ticked gives the select-all label.
                if (count < dGvStorage.Rows.Count && count > 0)
                    dGvStorage.Columns[0].HeaderText = "反选";
                else if (count == dGvStorage.Rows.Count)
                    dGvStorage.Columns[0].HeaderText = "取消全选";
                else if (count == 0)
                    dGvStorage.Columns[0].HeaderText = "全选";
            }
        }

        private void dGvStorage_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                DataGridView dgv = (DataGridView)sender;
                // The header text is the state, so the three strings compared here must match the
                // ones written by dGvStorage_MouseUp exactly.
                string header = dgv.Columns[0].HeaderText.Trim();
                if (header == "全选")
                {
                    for (int i = 0; i < dGvStorage.Rows.Count; i++)
                    {
                        dGvStorage.Rows[i].Cells[0].Value = true;
                        dGvStorage.Rows[i].DefaultCellStyle.BackColor = Color.SlateGray;
                    }
                    dgv.Columns[0].HeaderText = "取消全选";
                }

                else if (header == "取消全选")
                {
                    for (int i = 0; i < dGvStorage.Rows.Count; i++)
                    {
                        dGvStorage.Rows[i].Cells[0].Value = false;
                        dGvStorage.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    dgv.Columns[0].HeaderText = "全选";
                }
                else if (header == "反选")
                {
                    // Inverts each row's tick and colour, then sets the header to the select-all
                    // label whatever mix of ticks results.
                    for (int i = 0; i < dGvStorage.Rows.Count; i++)
                    {
                        if (dGvStorage.Rows[i].Cells[0].EditedFormattedValue.ToString().ToUpper() == "FALSE")
                        {
                            dGvStorage.Rows[i].Cells[0].Value = true;
                            dGvStorage.Rows[i].DefaultCellStyle.BackColor = Color.SlateGray;
                        }
                        else
                        {
                            dGvStorage.Rows[i].Cells[0].Value = false;
                            dGvStorage.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                    dgv.Columns[0].HeaderText = "全选";
                }
            }
        }
        
    }
}
