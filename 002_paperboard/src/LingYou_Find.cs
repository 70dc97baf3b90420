/*
 * Lists requisition headers from LingLiao whose number contains the typed text, newest number
 * first, in a read-only grid. The grid is filled on load and again on each 查询. 确定 or a double
 * click on a cell stores the current row's number as the only entry of PropertyClass.AList and
 * closes the form. An empty grid stores nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace paperboard
{
    /// <summary>
    /// 领料单查询: lists the requisitions (number, date, warehouse, machine); 确定 or a double click
    /// puts the chosen number into PropertyClass.AList for LingLiao, which reads it after this closes.
    /// </summary>
    public class LingYou_Find : Form
    {
        private TextBox txtLingLao_No = new TextBox();
        private Button btnFind = new Button();
        private DataGridView dGv = new DataGridView();
        private Button btnOK = new Button();
        private Button btnExit = new Button();

        public LingYou_Find()
        {
            Text = "领料单查询";
            Name = "LingYou_Find";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(560, 380);
            Label label = new Label { Text = "领料单号:", Location = new System.Drawing.Point(10, 14), AutoSize = true };
            txtLingLao_No.SetBounds(80, 10, 140, 21);
            txtLingLao_No.Name = "txtLingLao_No";
            btnFind.SetBounds(230, 8, 75, 25);
            btnFind.Name = "btnFind";
            btnFind.Text = "查询[Q]";
            dGv.SetBounds(10, 40, 540, 290);
            dGv.Name = "dGv";
            dGv.ReadOnly = true;
            dGv.AllowUserToAddRows = false;
            dGv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnOK.SetBounds(380, 340, 75, 30);
            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnExit.SetBounds(470, 340, 75, 30);
            btnExit.Name = "btnExit";
            btnExit.Text = "离开";
            Controls.AddRange(new Control[] { label, txtLingLao_No, btnFind, dGv, btnOK, btnExit });
            btnFind.Click += (s, e) => Query();
            btnOK.Click += (s, e) => Choose();
            dGv.CellDoubleClick += (s, e) => Choose();
            btnExit.Click += (s, e) => Close();
            // The box is still empty at load, so the pattern is "%%", which matches every number
            // that is not NULL.
            Load += (s, e) => Query();
        }

        /// <summary>
        /// Uses a contains match: typing "0012" searches LIKE '%0012%'. distinct collapses rows of
        /// LingLiao that share all four selected values into one grid line.
        /// </summary>
        private void Query()
        {
            string sql = "select distinct LingLao_No, LingLiao_Date, ckName, Machine"
                + " from LingLiao where LingLao_No like @No order by LingLao_No desc";
            using (SqlConnection con = new SqlConnection(ERP.PropertyClass.GetConStr))
            {
                // The adapter opens and closes the connection for Fill; the using block disposes
                // it afterwards.
                SqlDataAdapter da = new SqlDataAdapter(sql, con);
                da.SelectCommand.Parameters.AddWithValue("@No", "%" + txtLingLao_No.Text.Trim() + "%");
                DataTable dt = new DataTable();
                da.Fill(dt);
                dGv.DataSource = dt;
                string[] headers = { "领料单号", "领料日期", "仓库", "领用机台" };
                // Headers are set by position, so they follow the column order of the select list;
                // reordering the select would mislabel the grid.
                for (int i = 0; i < headers.Length; i++) dGv.Columns[i].HeaderText = headers[i];
            }
        }

        private void Choose()
        {
            // With no rows there is no current row, so the form stays open and AList is left as it
            // was.
            if (dGv.CurrentRow == null) return;
            // Cleared first so the reader finds exactly one number, the chosen LingLao_No in
            // column 0.
            ERP.PropertyClass.AList.Clear();
            ERP.PropertyClass.AList.Add(dGv.CurrentRow.Cells[0].Value.ToString());
            Close();
        }
    }
}
