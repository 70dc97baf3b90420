/*
 * On load, fills the customer combo box with the distinct customers found in Quote. 浏览 loads that
 * customer's quote lines, ordered by paper, into a table. The table goes through
 * bindingSource_Print to ReportClass.FastReportShow as report Quote_Print.
 */
using ERP;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PriceSystem
{
    /// <summary>
    /// 列印报价单: choose a customer that has a quote and preview its quote lines (report Quote_Print).
    /// </summary>
    public class Quote_Print : Form
    {
        private IContainer components = null;
        private BindingSource bindingSource_Print;
        private ComboBoxA Cust_no;
        private Label label1;
        private Button btnPrint;
        private Button btnExit;
        private SqlBaseClass G_SqlClass = new SqlBaseClass();
        private WinOperationClass G_OperationForm = new WinOperationClass();

        public Quote_Print()
        {
            this.InitializeComponent();
        }

        private void Quote_Print_Load(object sender, EventArgs e)
        {
            // The code is the display member and the name is the value member. btnPrint reads the
            // box's Text, which is the shown code. DISTINCT works on code-and-name pairs, so one
            // code stored with two names is listed twice.
            G_OperationForm.BindComboBox("select DISTINCT Quo_Cust_no,Quo_Cust_Name from Quote order by Quo_Cust_no", this.Cust_no, "Quo_Cust_no", "Quo_Cust_Name");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string strSql = "select Quo_No,Quo_Date,Quo_Cust_no,Quo_Cust_Name,Quo_Currency,Quo_Paper,papermass,lenbe,Quo_Sale_Price,Quo_youwei_price from Quote where Quo_Cust_no=@cust order by Quo_Paper";
            DataTable dt = new DataTable("Quote_Print");
            using (SqlConnection con = G_SqlClass.GetCon())
            {
                SqlCommand cmd = new SqlCommand(strSql, con);
                // The customer code goes in as a parameter and is trimmed first.
                cmd.Parameters.AddWithValue("@cust", this.Cust_no.Text.Trim());
                new SqlDataAdapter(cmd).Fill(dt);
            }
            // If the customer has no quote lines, only a message is shown and no report opens.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("此客户没有报价", "提示信息");
                return;
            }
            // The report reads its rows through the binding source, not through the table
            // directly.
            this.bindingSource_Print.DataSource = dt;
            ReportClass.FastReportShow(this.bindingSource_Print, "Quote_Print");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cust_no's DrawMode OwnerDrawVariable is what makes ComboBoxA's OnMeasureItem and
        /// OnDrawItem run, so each item is drawn as the text of its display member.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.bindingSource_Print = new BindingSource(this.components);
            this.Cust_no = new ComboBoxA();
            this.label1 = new Label();
            this.btnPrint = new Button();
            this.btnExit = new Button();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 33);
            this.label1.Text = "客户编号:";
            this.Cust_no.DrawMode = DrawMode.OwnerDrawVariable;
            this.Cust_no.Location = new Point(95, 30);
            this.Cust_no.Name = "Cust_no";
            this.Cust_no.Size = new Size(150, 22);
            this.btnPrint.Location = new Point(60, 80);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 38);
            this.btnPrint.Text = "浏览";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnExit.Location = new Point(160, 80);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 38);
            this.btnExit.Text = "离开";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.ClientSize = new Size(300, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cust_no);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Quote_Print";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "列印报价单";
            this.Load += new EventHandler(this.Quote_Print_Load);
        }
    }
}
