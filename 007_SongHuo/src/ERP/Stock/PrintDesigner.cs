using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ERP.Stock
{
    /// <summary>
    /// Opens the report designer (layout "Orders") on the Orders row of the given order number,
    /// then closes itself.
    /// </summary>
    public class PrintDesigner : Form
    {
        private readonly string orderId;

        public PrintDesigner(string orderId)
        {
            this.orderId = orderId;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PropertyClass.GetConStr))
            {
                SqlDataAdapter da = new SqlDataAdapter("select * from Orders where txtOrderhm=@txtOrderhm", con);
                da.SelectCommand.Parameters.AddWithValue("@txtOrderhm", (object)orderId ?? DBNull.Value);
                da.Fill(dt);
            }
            ReportClass.FastReportDesigner(new BindingSource { DataSource = dt }, "Orders");
            Close();
        }
    }
}
