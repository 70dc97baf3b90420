/*
 * Lays out a read-only caption and text box for each entry of Fields, four to a row, with a grid
 * below them. On load, it takes the last item of PropertyClass.AList as the order number and loads
 * the matching Orders rows into the grid. It then copies the first row's values into the text
 * boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Sell_Manager_System
{
    /// <summary>
    /// 查看订单: shows the Orders row whose number the caller put last into PropertyClass.AList.
    /// </summary>
    public class SeeOrder : Form
    {
        /// <summary>
        /// Each pair gives an Orders column and its caption. The column name also becomes the text
        /// box's Name, which Load uses to find the box and to read the row.
        /// </summary>
        private static readonly string[,] Fields =
        {
            { "txtOrderhm", "订单号" }, { "dateSdy", "接单日期" }, { "KhmcCode", "客户编号" }, { "KhmcName", "客户名称" },
            { "txtKhdh", "客户单号" }, { "txtCpbh", "产品编号" }, { "txtBoxPm", "品名" }, { "txtScc", "规格" },
            { "txtSdsl", "数量" }, { "txtSj", "单价" }, { "txtZj", "纸质" }, { "Zt", "状态" }
        };

        private readonly Panel panFields = new Panel();
        public DataGridView dGvOrder = new DataGridView();

        public SeeOrder()
        {
            Text = "查看订单";
            Size = new Size(760, 480);
            StartPosition = FormStartPosition.CenterParent;
            panFields.Dock = DockStyle.Top;
            panFields.Height = 130;
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                // Fields are placed four to a row, 185 px apart, with rows 38 px apart: i=5 gives
                // x=10+185=195 and y=10+38=48.
                int x = 10 + (i % 4) * 185, y = 10 + (i / 4) * 38;
                panFields.Controls.Add(new Label { Text = Fields[i, 1], Location = new Point(x, y + 3), AutoSize = true });
                panFields.Controls.Add(new TextBox { Name = Fields[i, 0], ReadOnly = true, Location = new Point(x + 65, y), Width = 110 });
            }
            dGvOrder.Name = "dGvOrder";
            dGvOrder.Dock = DockStyle.Fill;
            dGvOrder.ReadOnly = true;
            dGvOrder.AllowUserToAddRows = false;
            // The grid is added before the panel so that, when docking lays out the last-added
            // control first, the panel takes the top and the grid fills the rest.
            Controls.Add(dGvOrder);
            Controls.Add(panFields);
            Load += SeeOrder_Load;
        }

        private void SeeOrder_Load(object sender, EventArgs e)
        {
            // With nothing in AList, the form opens with every box and the grid empty.
            if (PropertyClass.AList.Count == 0) { return; }
            // Only the last entry counts, so the caller appends the order number just before
            // opening this form.
            string orderhm = PropertyClass.AList[PropertyClass.AList.Count - 1].ToString();
            DataTable dt = new DataTable("Orders");
            using (SqlConnection con = new SqlConnection(PropertyClass.GetConStr))
            using (SqlDataAdapter da = new SqlDataAdapter("select * from Orders where txtOrderhm=@hm", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@hm", orderhm);
                da.Fill(dt);
            }
            // The grid is bound before the empty check, so a missing order shows an empty grid
            // together with the message.
            dGvOrder.DataSource = dt;
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有找到订单 " + orderhm, "提示");
                return;
            }
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                // Controls[name] finds the text box named after the column, and Convert.ToString
                // turns a DBNull value into an empty string.
                panFields.Controls[Fields[i, 0]].Text = Convert.ToString(dt.Rows[0][Fields[i, 0]]);
            }
        }
    }
}
