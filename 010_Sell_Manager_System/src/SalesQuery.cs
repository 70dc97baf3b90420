/*
 * Builds its own search bar and a read-only grid in code. 查询 searches Orders with LIKE on the
 * order number, and on the customer code or customer name, and shows the matches under Chinese
 * column aliases. When the form closes, it shows FrmMain.frmmain again if that window is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Sell_Manager_System
{
    /// <summary>
    /// 销售查询 (FrmMain's F10): the Orders rows matching an order number and a customer.
    /// </summary>
    public class SalesQuery : Form
    {
        public TextBox txtOrderhm = new TextBox();
        public TextBox txtKhmc = new TextBox();
        public Button btnQuery = new Button();
        public Button btnExit = new Button();
        public DataGridView dGvOrders = new DataGridView();

        public SalesQuery()
        {
            Text = "销售查询";
            Size = new Size(900, 560);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 40 };
            top.Controls.Add(new Label { Text = "订单号", Location = new Point(10, 13), AutoSize = true });
            txtOrderhm.Name = "txtOrderhm";
            txtOrderhm.SetBounds(60, 10, 120, 21);
            top.Controls.Add(txtOrderhm);
            top.Controls.Add(new Label { Text = "客户", Location = new Point(195, 13), AutoSize = true });
            txtKhmc.Name = "txtKhmc";
            txtKhmc.SetBounds(235, 10, 140, 21);
            top.Controls.Add(txtKhmc);
            // This name is one CommonUse.CortrolButtonEnabled maps to QueryRightTag; it does not
            // map btnExit, so that button is left as it is.
            btnQuery.Name = "btnQuery";
            btnQuery.Text = "查询";
            btnQuery.SetBounds(390, 8, 75, 25);
            btnQuery.Click += btnQuery_Click;
            top.Controls.Add(btnQuery);
            btnExit.Name = "btnExit";
            btnExit.Text = "退出";
            btnExit.SetBounds(475, 8, 75, 25);
            btnExit.Click += delegate { Close(); };
            top.Controls.Add(btnExit);
            dGvOrders.Name = "dGvOrders";
            dGvOrders.Dock = DockStyle.Fill;
            dGvOrders.ReadOnly = true;
            dGvOrders.AllowUserToAddRows = false;
            // The grid is added before the panel: docking lays out the last-added control first,
            // so the panel takes the top 40 pixels and the grid fills the rest.
            Controls.Add(dGvOrders);
            Controls.Add(top);
            // The menu window is shown again however the form closes, whether by 退出 or by the
            // title bar.
            FormClosed += delegate { if (ERP.FrmMain.frmmain != null) { ERP.FrmMain.frmmain.Show(); } };
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable("Orders");
            using (SqlConnection con = new SqlConnection(PropertyClass.GetConStr))
            using (SqlDataAdapter da = new SqlDataAdapter(
                "select txtOrderhm as 订单号,dateSdy as 接单日期,KhmcCode as 客户编号,KhmcName as 客户名称,txtCpbh as 产品编号," +
                "txtBoxPm as 品名,txtScc as 规格,txtSdsl as 数量,txtSj as 单价,txtZj as 纸质,Zt as 状态 from Orders " +
                "where txtOrderhm like @hm and (KhmcCode like @kh or KhmcName like @kh) order by txtOrderhm", con))
            {
                // An empty box gives "%%", which matches every non-null order number; typing 05
                // gives "%05%".
                da.SelectCommand.Parameters.AddWithValue("@hm", "%" + txtOrderhm.Text.Trim() + "%");
                // One @kh serves both tests, so the text finds a customer by either code or name.
                da.SelectCommand.Parameters.AddWithValue("@kh", "%" + txtKhmc.Text.Trim() + "%");
                da.Fill(dt);
            }
            // Each query binds a new table, replacing the previous results.
            dGvOrders.DataSource = dt;
        }
    }
}
