/*
 * Lists one customer's delivery-note lines that have no invoice number, lets the user mark whole
 * delivery notes, and passes the marked lines on through the shared ERP.PropertyClass data. Load
 * fills the customer combo box and then sets the preselected code. btnQuery_Click loads matching
 * lines into table dt1 of PropertyClass.Bs and binds the grid to it. Clicking a row toggles the
 * mark for every line of that delivery note. btnSelect_Click copies the marked lines into dt2 of
 * PropertyClass.Bs_ds, deletes them from dt1, stores the customer code in AList and sets
 * DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SongHuo;
using ERP;
namespace Invoice
{
    public partial class InvoiceQuery : Form
    {
        ERP.SqlBaseClass G_SqlClass = new ERP.SqlBaseClass();
        SqlDataAdapter da = new SqlDataAdapter();
        ERP.DataBase con = new DataBase();
        ERP.WinOperationClass G_OperationForm = new ERP.WinOperationClass();
        string Cust_no, Cust_name, str_Cust_no;
        /// <summary>
        /// Stays false until Load finishes, so SelectedValueChanged raised while the combo box is
        /// bound and its text is set does not run the customer lookup.
        /// </summary>
        bool DataGridStatus = false;
        public InvoiceQuery(string str)
        {
            InitializeComponent();
            // Applied in Load after QueryKhmc, so it replaces any code QueryKhmc took from
            // AList[0].
            str_Cust_no = str;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
            // Cancelling leaves no customer code in AList, whereas btnSelect_Click stores one
            // there.
            ERP.PropertyClass.AList.Clear();
        }
 

        private void InvoiceQuery_Load(object sender, EventArgs e)
        {
            QueryKhmc();
            KhmcCode.Text = str_Cust_no;
            DataGridStatus = true;
        }
        private void QueryKhmc()
        {
            string SQL_string = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(SQL_string, KhmcCode, "txtClientCode", "txtClientName");
            KhmcName.Text = "";
            KhmcCode.Text = "";
            if (PropertyClass.AList.Count > 0)
                KhmcCode.Text = PropertyClass.AList[0].ToString();
        }
        string str_RetDate;
        private void btnQuery_Click(object sender, EventArgs e)
        {
            ERP.PropertyClass.Bs.Tables.Clear();
            str_RetDate = "";
            string SQL_string;
            string str1, str, str2;
            DataTable temp;
            DataView Dv;
            // Checked lists only lines with no Ret_Date; unchecked lists only lines that have one.
            if (checkBox_Redate.Checked)
            {
                str_RetDate = " Ret_Date is  NULL";
            }
            else
            {
                str_RetDate = " Ret_Date is not NULL";
            }
            // The end day is fully included because ' 23:59:59.000' is appended to its date string
            // inside the SQL, while the start date is compared from midnight.
            str1 = " where Ship_Main.Invoice_no is NULL and " + str_RetDate + "  and KhmcCode='" + KhmcCode.Text.Trim().Replace("'", "''") + "'and  Ship_Main.Ship_Date  " + " between  '" + dTpStartDate.Value.Date.ToString("yyyy-MM-dd") + "' and '" + dTpEndDate.Value.ToString("yyyy-MM-dd") + "'+' 23:59:59.000'  Order by Ship_Detail.Ship_no Asc,Ship_Detail_Id  Asc";

            // The ship number is matched as a prefix through LIKE 'text%', with any single quotes
            // doubled before the text goes into the SQL.
            str = " where " + str_RetDate + " and  Ship_Main.Ship_no like '" + Ship_no1.Text.Trim().Replace("'", "''") + "%'  and Ship_Main.Invoice_no is NULL and KhmcCode='" + KhmcCode.Text.Trim().Replace("'", "''") + "' ";
            str += " Order by Ship_Detail.Ship_no Asc,Ship_Detail_Id  Asc";

            str2 = "select Ship_Main.Invoice_no,Ship_Main.Ship_no,Ship_Main.Ship_Date,txtOrderhm,txtKhdh,txtZj,cmbSyname,txtBoxPm,txtScc,";
            str2 = str2 + " Ship_Qty,txtSj,Twei from Ship_Detail inner join Ship_Main on ";
            str2 = str2 + " Ship_Detail.Ship_no=Ship_Main.Ship_no ";
            // An empty ship-number box selects the date filter; any text selects the ship-number
            // filter, which ignores both dates.
            if (string.IsNullOrEmpty(Ship_no1.Text.Trim()))
                SQL_string = str2 + str1;//出货日期
            else
                SQL_string = str2 + str;//送货单
            temp = G_SqlClass.GetDs(SQL_string).Tables[0];
            Dv = new DataView(temp);
            // ToTable builds a new table that belongs to no DataSet, which
            // PropertyClass.Bs.Tables.Add requires.
            Dv.RowStateFilter = DataViewRowState.OriginalRows;
            temp = Dv.ToTable();
            temp.TableName = "dt1";
            PropertyClass.Bs.Tables.Clear();
            PropertyClass.Bs.Tables.Add(temp);
            // Binding to DefaultView makes each grid row's DataBoundItem a DataRowView, and
            // btnSelect_Click depends on that.
            dGv.DataSource = PropertyClass.Bs.Tables["dt1"].DefaultView;

        }
  
        private void dGv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and are ignored.
            if (dGv.CurrentRow == null || e.RowIndex < 0)
                return;
            string str = dGv.CurrentRow.Cells["Ship_no"].Value.ToString();
            // Every row with the same Ship_no is toggled, so a delivery note is marked or unmarked
            // as a whole; marked rows are shown in SlateGray.
            for (int i = 0; i < dGv.Rows.Count; i++)
            {
                if (dGv.Rows[i].Cells["Ship_no"].Value.ToString() == str)
                {
                    // checkTrue is not a column of the query result, so its cells start as null,
                    // which Convert.ToBoolean reads as false; the first click therefore marks the
                    // row.
                    if (Convert.ToBoolean(dGv.Rows[i].Cells["checkTrue"].Value) == true)
                    {
                        dGv.Rows[i].Cells["checkTrue"].Value = false;
                        this.dGv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dGv.Rows[i].Cells["checkTrue"].Value = true;
                        this.dGv.Rows[i].DefaultCellStyle.BackColor = Color.SlateGray;
                    }
                }
            }
        }
 

        private void btnQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+D while the query button has focus opens the report designer on
            // bindingSource_Query.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
                ERP.ReportClass.FastReportDesigner(bindingSource_Query, "Test45");
        }

        private void KhmcCode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (DataGridStatus)
            {
                // KhmcName first takes the selected value, the client name column, and DataView
                // then reads the name again from FrmClient.
                KhmcName.Text = Convert.ToString(KhmcCode.SelectedValue);
                DataView(KhmcCode.Text.Trim());
            }
        }
        /// <summary>
        /// Also runs on Leave, so typed codes are checked too; an unknown code shows a message and
        /// clears both boxes.
        /// </summary>
        private void DataView(string str_cust)
        {
            string SQL_string = "select txtClientName from FrmClient where txtClientCode='" + str_cust.Replace("'", "''") + "'";
            DataSet Ds = new DataSet();
            Ds = G_SqlClass.GetDs(SQL_string);
            if (Ds.Tables[0].Rows.Count > 0)
            {
                KhmcName.Text = Ds.Tables[0].Rows[0]["txtClientName"].ToString();
            }
            else
            {
                MessageBox.Show("没有这个客户代码！");
                KhmcCode.Text = "";
                KhmcName.Text = "";
            }
        }

        private void KhmcCode_Leave(object sender, EventArgs e)
        {
            DataView(KhmcCode.Text.Trim());
        }

        private void KhmcCode_KeyPress(object sender, KeyPressEventArgs e)//将字母改为大写写法
        {
            // Only ASCII a to z are changed to upper case.
            if (e.KeyChar <= 'z' && e.KeyChar >= 'a')
                e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void KhmcCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter, key value 13, moves focus to the name box.
            if (e.KeyValue == 13)
            {
                KhmcName.Focus();
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                ERP.PropertyClass.AList.Clear();
                int TotalRecds = dGv.Rows.Count;
                if (TotalRecds > 0)
                {
                    List<DataRow> listRow = new List<DataRow>();
                    int TotalRows = dGv.Rows.Count;
                    // Each marked grid row is mapped to its own dt1 row through the bound item,
                    // so sorting or earlier deletions do not change which lines are passed on.
                    for (int a = 0; a < TotalRows; a++)
                    {
                        if (Convert.ToBoolean(dGv.Rows[a].Cells["checktrue"].Value) == true)
                        {
                            listRow.Add(((DataRowView)dGv.Rows[a].DataBoundItem).Row);
                        }
                    }
                    for (int i = 0; i < listRow.Count; i++)
                    {
                        // Bs_ds must already contain a table named dt2; ImportRow adds a copy of
                        // each marked row to it.
                        ERP.PropertyClass.Bs_ds.Tables["dt2"].ImportRow(listRow[i]);
                    }
                    // Walks from the last marked row back.
                    for (int j = listRow.Count; j > 0; j--)
                    {
                        listRow[j - 1].Delete();
                    }
                    ERP.PropertyClass.AList.Add(KhmcCode.Text.Trim());
                    // Setting DialogResult closes the form when it was opened with ShowDialog.
                    this.DialogResult = DialogResult.OK;

                }
                else
                {
                    // An empty grid means no query has been run yet, or the query found no lines.
                    MessageBox.Show("请你先按查询资料后,用鼠标选中你的资料,才可以按<选取资料>按钮");
                }
            }
            catch
            {
                // Any exception in the copy or delete steps ends up here; rows imported before the
                // failure remain in dt2.
                MessageBox.Show("你刚才一次性选取送货单太多了，为了避免出错，系统自动锁定，如果你要重开，请退出这画面重来！");
            }
        }
    }
}
