/*
 * Lets the user pick an invoice number and previews its lines. On load, the combo box lists every
 * distinct invoice number, sorted descending as the database orders them. 预览 runs one query for
 * the chosen number's lines, joined to the customer record and given a computed Amount, puts the
 * rows in a BindingSource and passes that to ReportClass.FastReportShow with the layout
 * "InvoicePrint". Both queries go through Fill, which uses a new connection each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ERP;

namespace Invoice
{
    /// <summary>
    /// 打印发票: previews the lines of one invoice with its customer's details (report InvoicePrint).
    /// </summary>
    public class InvoicePrint : Form
    {
        public ComboBox Invoice_no = new ComboBox { Name = "Invoice_no", Location = new Point(70, 14), Width = 160 };
        public Button btnPrint = new Button { Name = "btnPrint", Text = "预览", Location = new Point(245, 12) };
        public Button btnExit = new Button { Name = "btnExit", Text = "退出", Location = new Point(330, 12) };
        /// <summary>
        /// Reused across previews; each 预览 replaces its DataSource with the newly queried table.
        /// </summary>
        private readonly BindingSource bindingSource_Invoice = new BindingSource();

        public InvoicePrint()
        {
            Text = "发票打印";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 50);
            Controls.Add(new Label { Text = "发票号码", Location = new Point(10, 17), AutoSize = true });
            Controls.AddRange(new Control[] { Invoice_no, btnPrint, btnExit });
            btnPrint.Click += btnPrint_Click;
            btnExit.Click += (s, e) => Close();
            Load += (s, e) =>
            {
                Invoice_no.DataSource = Fill("select distinct Invoice_no from Invoice order by Invoice_no desc", null);
                Invoice_no.DisplayMember = "Invoice_no";
            };
        }

        private static DataTable Fill(string sql, string invoiceNo)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PropertyClass.GetConStr))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                if (invoiceNo != null) da.SelectCommand.Parameters.AddWithValue("@no", invoiceNo);
                da.Fill(dt);
            }
            return dt;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The left join keeps invoice lines that have no matching FrmClient row, with the
            // customer columns DBNull. Amount is computed per line: Ship_Qty 100 at txtSj 2.5
            // gives 250.
            string sql = "select Invoice.*,(Ship_Qty*txtSj) as Amount,txtClientFullName,txtChinaAddress,txtHkAdress,txtOperationPhone,txtOperationFax,AccountGathering"
                + " from Invoice left join FrmClient on FrmClient.txtClientCode=Invoice.KhmcCode where Invoice.Invoice_no=@no order by Invoice.Ship_no";
            // Reads the combo's text rather than its selected item, so a number typed by hand is
            // looked up too.
            DataTable dt = Fill(sql, Invoice_no.Text.Trim());
            // An unknown or empty number returns no rows; the message replaces the preview.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("没有这张发票,请重新选择发票号码", "提示");
                return;
            }
            bindingSource_Invoice.DataSource = dt;
            ReportClass.FastReportShow(bindingSource_Invoice, "InvoicePrint");
        }
    }
}
