/*
 * Turns shipment detail rows into an invoice for one customer, in a Windows Forms window. On load
 * it binds the customer list and creates an empty dt2 table in the shared PropertyClass.Bs_ds data
 * set, which the grid shows through its DefaultView. Entering a customer code fills the read-only
 * header boxes from FrmClient. After the uninvoiced-shipments dialog closes, the form reads
 * PropertyClass.AList and the rows in Bs_ds, enables saving and sums price times quantity. Saving
 * builds one insert into Invoice and one Ship_Main update per grid row and hands the whole list to
 * OrderSave.ExecDataBySqls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ERP;
using ERP.Sell_Manager_System;
using FastReport;

namespace Invoice
{
    public class InvoiceOpen : Form
    {
        /// <summary>
        /// 公共的方法类
        /// </summary>
        private readonly ERP.WinOperationClass G_OperationForm = new ERP.WinOperationClass();

        private readonly ERP.SqlBaseClass G_SqlClass = new ERP.SqlBaseClass();
        private readonly DataBase con = new DataBase();
        private readonly OrderSave dll = new OrderSave();
        /// <summary>
        /// Stays false until InvoiceOpen_Load has bound the customer combo, so KhmcCode_TextChanged
        /// ignores the text changes that QueryKhmc itself causes.
        /// </summary>
        private bool DataGridStatus = false;
        /// <summary>
        /// Statements for one save, cleared at the start of btnSave_Click so nothing from an
        /// earlier aborted attempt is executed.
        /// </summary>
        private readonly System.Collections.Generic.List<string> strSqls = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Kept in a field after LoadData fills dt2; no other method here reads it.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// The uninvoiced-shipments dialog, created once and then reused. Later opens pass the
        /// customer code through PropertyClass.AList instead of the constructor.
        /// </summary>
        private Form InvoiceFrm;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private DateTimePicker Invoice_Date;
        private Button btnSave;
        private Button bntOrder;
        private Button btnAdd;
        private Button btnNotInvoice;
        private Button button1;
        private Button btnExit;
        private GroupBox groupBox1;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private SongHuo.ComboBoxA KhmcCode;
        private ComboBox MonenyTypeName;
        private ComboBox MonenyTypeCode;
        private ComboBox Invoice_Print_Type;
        private TextBox txtPriceDecimal;
        private TextBox txtInvoiceCode;
        private TextBox txtInvoiceOpenName;
        private TextBox KhmcName;
        private Button btnDel;
        private DataGridView dGv_Invoice;
        private Label label8;
        private TextBox InvoiceSum;
        private TextBox textBox2;
        private Label label9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewCheckBoxColumn checkTrue;
        private DataGridViewTextBoxColumn Ship_no;
        private DataGridViewTextBoxColumn Ship_Date;
        private DataGridViewTextBoxColumn txtOrderhm;
        private DataGridViewTextBoxColumn txtKhdh;
        private DataGridViewTextBoxColumn txtZj;
        private DataGridViewTextBoxColumn cmbSyname;
        private DataGridViewTextBoxColumn txtBoxPm;
        private DataGridViewTextBoxColumn txtScc;
        private DataGridViewTextBoxColumn Ship_Qty;
        private DataGridViewTextBoxColumn txtSj;
        private DataGridViewTextBoxColumn Twei;
        private DataGridViewTextBoxColumn ReceiveNo;

        public InvoiceOpen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote, so "a'b" becomes
        /// "a''b". Null gives an empty string and DBNull gives its own empty ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Returns false only for text that is present but not numeric. Null, DBNull and blank
        /// input succeed with the literal NULL, so the column is stored empty. Parsing uses the
        /// current culture and output uses the invariant one: under a culture with a comma decimal,
        /// "1.234,50" becomes 1234.50. A decimal keeps its scale, so the trailing zero stays.
        /// </summary>
        private static bool TrySqlNumber(object value, out string literal)
        {
            literal = "NULL";
            if (value == null || value == DBNull.Value || value.ToString().Trim().Length == 0) { return true; }
            decimal number;
            if (!decimal.TryParse(value.ToString().Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number)) { return false; }
            literal = number.ToString(CultureInfo.InvariantCulture);
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InvoiceOpen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shows the application's static main form again when this window closes.
            ERP.FrmMain.frmmain.Show();
        }

        /// <summary>
        /// Looks up one customer by code and copies the first matching row into the header boxes.
        /// Note that the 发票种类 column goes into MonenyTypeCode. An unknown code, including an empty
        /// one, shows a message, blanks the code and name and puts focus back on the code box.
        /// </summary>
        private void DataView(string str_cust)
        {
            string sql = "select txtClientName,txtInvoiceOpenName as '发票开立',txtInvoiceCode as '发票代码',txtMonenyDecimal as '小数位' ";
            sql += " ,txtInvoicePrintName as '发票品名列印方式',txtInvoiceName as '发票种类',MonenyTypeName as '币别'";
            sql += " from FrmClient where txtClientCode='" + SqlText(str_cust) + "'";
            var dt = new DataSet();
            dt = G_SqlClass.GetDs(sql);
            if (dt.Tables[0].Rows.Count > 0)
            {
                KhmcName.Text = dt.Tables[0].Rows[0]["txtClientName"].ToString();
                txtInvoiceOpenName.Text = dt.Tables[0].Rows[0]["发票开立"].ToString();
                txtInvoiceCode.Text = dt.Tables[0].Rows[0]["发票代码"].ToString();
                txtPriceDecimal.Text = dt.Tables[0].Rows[0]["小数位"].ToString();
                Invoice_Print_Type.Text = dt.Tables[0].Rows[0]["发票品名列印方式"].ToString();
                MonenyTypeCode.Text = dt.Tables[0].Rows[0]["发票种类"].ToString();
                MonenyTypeName.Text = dt.Tables[0].Rows[0]["币别"].ToString();
            }
            else
            {
                MessageBox.Show("没有这个客户代码！");
                KhmcCode.Text = "";
                KhmcName.Text = "";
                KhmcCode.Focus();
            }
        }

        private void InvoiceOpen_Load(object sender, EventArgs e)
        {
            QueryKhmc();
            LoadData();
            // Set only after both loads, so the empty text that QueryKhmc writes does not trigger
            // a customer lookup and its "not found" message.
            DataGridStatus = true;
        }

        private void LoadData()
        {
            // Removes every table from the shared data set, so whatever another form left in it is
            // gone before dt2 is created.
            PropertyClass.Bs_ds.Tables.Clear();
            string sql_xs = "select Ship_Main.Ship_no,Ship_Main.Ship_Date,txtOrderhm,txtKhdh,txtZj,cmbSyname,txtBoxPm,txtScc,";
            sql_xs += " Ship_Qty,txtSj,Twei from Ship_Detail inner join Ship_Main on ";
            // The condition 1=2 returns no rows, so Fill only creates the dt2 schema that the grid
            // columns bind to by DataPropertyName.
            sql_xs += " Ship_Detail.Ship_no=Ship_Main.Ship_no where 1=2 Order by Ship_Main.Ship_no asc ";
            da = new SqlDataAdapter(sql_xs, con.Conn);
            da.Fill(PropertyClass.Bs_ds, "dt2");
            dGv_Invoice.DataSource = PropertyClass.Bs_ds.Tables["dt2"].DefaultView;
        }

        private void QueryKhmc()
        {
            string a = "select txtClientCode,txtClientName from FrmClient order by txtClientCode asc";
            G_OperationForm.BindComboBox(a, KhmcCode, "txtClientCode", "txtClientName");
            KhmcName.Text = "";
            KhmcCode.Text = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var f = new InvoicePrint();
            f.ShowDialog();
        }

        private void KhmcCode_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void KhmcCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases a to z as they are typed, so codes are entered in capitals; other
            // characters pass unchanged.
            if (e.KeyChar <= 'z' && e.KeyChar >= 'a') e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private void KhmcCode_Leave(object sender, EventArgs e)
        {
            DataView(KhmcCode.Text.Trim());
        }

        private void KhmcCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter (key value 13) moves focus away, which raises Leave and so runs the customer
            // lookup.
            if (e.KeyValue == 13)
            {
                KhmcName.Focus();
            }
        }

        private void btnNotInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The first open passes the customer code to the constructor. Afterwards the
                // existing form is shown again, and a non-empty code is appended to
                // PropertyClass.AList for it.
                if (InvoiceFrm == null || InvoiceFrm.IsDisposed)
                {
                    InvoiceFrm = new InvoiceQuery(KhmcCode.Text.Trim());
                    InvoiceFrm.ShowDialog();
                }
                else
                {
                    if (!string.IsNullOrEmpty(KhmcCode.Text.Trim()))
                    {
                        ERP.PropertyClass.AList.Add(KhmcCode.Text.Trim());
                    }
                    InvoiceFrm.ShowDialog();
                }
                // After the dialog, the first AList entry becomes the customer code, which fires
                // TextChanged and the lookup. The grid's first row must exist here, or the indexer
                // throws into the catch below.
                if (PropertyClass.AList.Count > 0)
                {
                    KhmcCode.Text = PropertyClass.AList[0].ToString();
                    dGv_Invoice.Focus();
                    dGv_Invoice.CurrentCell = dGv_Invoice.Rows[0].Cells["txtSj"];                    
                }
                // Saving is enabled only through this handler, whatever the dialog left behind.
                btnSave.Enabled = true;
                // Reads the first table of the shared set; after LoadData that is dt2, the same
                // table Invoice_Amount sums.
                if (PropertyClass.Bs_ds.Tables[0].Rows.Count > 0)
                {
                    Invoice_Amount();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Invoice_Amount()
        {
            double amount = 0;
            for (int i = 0; i < PropertyClass.Bs_ds.Tables["dt2"].Rows.Count; i++)
            {
                amount += Convert.ToDouble(PropertyClass.Bs_ds.Tables["dt2"].Rows[i]["txtSj"].ToString()) * Convert.ToDouble(PropertyClass.Bs_ds.Tables["dt2"].Rows[i]["Ship_Qty"].ToString());
            }
            InvoiceSum.Text = amount.ToString();
        }

        private void dGv_Invoice_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Runs from the last row down because a deleted DataRow leaves the DefaultView and the
            // rows after it shift up. Each grid row deletes the DataRow it is bound to.
            for (int i = dGv_Invoice.Rows.Count; i > 0; i--)
            {
                if (Convert.ToBoolean(dGv_Invoice.Rows[i - 1].Cells["checktrue"].Value))
                {
                    ((DataRowView)dGv_Invoice.Rows[i - 1].DataBoundItem).Row.Delete();
                }
            }
            Invoice_Amount();
        }

        private void dGv_Invoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1) are ignored.
            if (dGv_Invoice.CurrentRow == null || e.RowIndex < 0) { return; }
            string shipno = dGv_Invoice.CurrentRow.Cells["Ship_no"].Value.ToString();
            // Toggles the hidden checkTrue cell on every row with the clicked row's Ship_no, so a
            // shipment is selected or cleared as a unit. With rows S1, S1, S2, a click on either
            // S1 row flips both S1 rows and leaves S2 alone.
            for (int i = 0; i < dGv_Invoice.Rows.Count; i++)
            {
                if (dGv_Invoice.Rows[i].Cells["Ship_no"].Value.ToString() == shipno)
                {
                    if (Convert.ToBoolean(dGv_Invoice.Rows[i].Cells["checkTrue"].Value))
                    {
                        dGv_Invoice.Rows[i].Cells["checkTrue"].Value = false;
                    }
                    else
                    {
                        dGv_Invoice.Rows[i].Cells["checkTrue"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// 单元格数据验证
        /// </summary>
        private void dGv_Invoice_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal decNum;
            if (dGv_Invoice.Rows[e.RowIndex].IsNewRow) { return; }
            // Column index 11 is Twei (weight) in the column order set in InitializeComponent.
            // Empty input is accepted; text that fails a current-culture decimal parse, or is
            // negative, keeps the cell in edit mode.
            if (e.ColumnIndex == 11)
            {
                if (e.FormattedValue != null && e.FormattedValue.ToString().Length > 0)
                {
                    if (!(decimal.TryParse(e.FormattedValue.ToString(), out decNum)) || decNum < 0)
                    {
                        e.Cancel = true;
                        MessageBox.Show("请输入数字或小数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string sDate = Invoice_Date.Value.ToString("yyMMdd");
            // The invoice number is requested from OrderSave.strid with the invoice code from the
            // header followed by the invoice date as yyMMdd.
            string nvoiceID = dll.strid("Get_Invoice_no", "@Invoice_head", "@Invoice_no", txtInvoiceCode.Text.Trim() + sDate);
            strSqls.Clear();
            string priceDecimal;
            // The decimal-places value is checked once, before any row. A failure returns without
            // running anything, because statements are only executed after the loop.
            if (!TrySqlNumber(txtPriceDecimal.Text, out priceDecimal))
            {
                MessageBox.Show("请输入数字或小数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            for (int i = 0; i < dGv_Invoice.Rows.Count; i++)
            {
                string shipQty, price, weight;
                // Any non-numeric quantity, price or weight stops the whole save. Blank values
                // become SQL NULL.
                if (!TrySqlNumber(dGv_Invoice.Rows[i].Cells["Ship_Qty"].Value, out shipQty)
                    || !TrySqlNumber(dGv_Invoice.Rows[i].Cells["txtSj"].Value, out price)
                    || !TrySqlNumber(dGv_Invoice.Rows[i].Cells["Twei"].Value, out weight))
                {
                    MessageBox.Show("请输入数字或小数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string sqlStr = "insert into Invoice(Invoice_no,Invoice_Date, KhmcCode, KhmcName, txtInvoiceOpenName,txtPriceDecimal,Invoice_Print_Type, MonenyTypeCode,";
                sqlStr += " MonenyTypeName, Ship_no, Ship_Date, txtOrderhm, txtKhdh, txtZj, cmbSyname, txtBoxPm, txtScc, Ship_Qty, txtSj,Twei,";
                // The invoice date uses a fixed yyyy-MM-dd HH:mm:ss pattern, so the literal does
                // not depend on the user's date settings.
                sqlStr += " ReceiveNo,Add_User) values('" + SqlText(nvoiceID) + "','" + Invoice_Date.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',";
                sqlStr += " '" + SqlText(KhmcCode.Text.Trim()) + "','" + SqlText(KhmcName.Text.Trim()) + "','" + SqlText(txtInvoiceOpenName.Text.Trim()) + "'," + priceDecimal;
                sqlStr += ",'" + SqlText(Invoice_Print_Type.Text.Trim()) + "','" + SqlText(MonenyTypeCode.Text.Trim()) + "','" + SqlText(MonenyTypeName.Text.Trim()) + "',";
                sqlStr += " '" + SqlText(dGv_Invoice.Rows[i].Cells["Ship_no"].Value) + "','" + SqlText(dGv_Invoice.Rows[i].Cells["Ship_Date"].Value) + "','" + SqlText(dGv_Invoice.Rows[i].Cells["txtOrderhm"].Value) + "',";
                sqlStr += " '" + SqlText(dGv_Invoice.Rows[i].Cells["txtKhdh"].Value) + "','" + SqlText(dGv_Invoice.Rows[i].Cells["txtZj"].Value) + "','" + SqlText(dGv_Invoice.Rows[i].Cells["cmbSyname"].Value) + "',";
                sqlStr += " '" + SqlText(dGv_Invoice.Rows[i].Cells["txtBoxPm"].Value) + "','" + SqlText(dGv_Invoice.Rows[i].Cells["txtScc"].Value) + "'," + shipQty + ",";
                sqlStr += " " + price + "," + weight + ",'" + SqlText(dGv_Invoice.Rows[i].Cells["ReceiveNo"].Value) + "','" + SqlText(PropertyClass.SendNameValue) + "')";
                strSqls.Add(sqlStr);
                // Marks the shipment as invoiced. Rows sharing a Ship_no repeat the same update
                // with the same number.
                string sqlStr2 = "Update Ship_Main set Invoice_no='" + SqlText(nvoiceID) + "' where Ship_no='" + SqlText(dGv_Invoice.Rows[i].Cells["Ship_no"].Value) + "'";
                strSqls.Add(sqlStr2);
            }
            // All statements go to ExecDataBySqls as one list, and only a true result clears the
            // rows. Clear empties every table but keeps dt2's columns, so the grid stays bound and
            // shows nothing.
            if (dll.ExecDataBySqls(strSqls))
            {
                MessageBox.Show("保存成功!发票号是:" + nvoiceID);
                PropertyClass.Bs_ds.Clear();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var f = new Affix();
            f.ShowDialog();
        }

        private void bntOrder_Click(object sender, EventArgs e)
        {
            // Without a current row there is no order number to pass, so nothing opens.
            if (dGv_Invoice.CurrentRow == null) { return; }
            var ordernumber = dGv_Invoice.CurrentRow.Cells["txtOrderhm"].Value.ToString();
            // SeeOrder receives the order number through the shared AList. Clearing it afterwards
            // also drops any entries left there by the uninvoiced-shipments flow.
            PropertyClass.AList.Add(ordernumber);
            var f = new ERP.Sell_Manager_System.SeeOrder();
            f.ShowDialog();
            PropertyClass.AList.Clear();
        }

        private void KhmcCode_TextChanged(object sender, EventArgs e)
        {
            if (DataGridStatus)
            {
                // Puts the combo's selected value into the name box. DataView then overwrites it
                // when the code exists, or blanks it when it does not.
                KhmcName.Text = Convert.ToString(KhmcCode.SelectedValue);
                DataView(KhmcCode.Text.Trim());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, never from the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btnSave and KhmcCode start disabled, and only btnNotInvoice_Click
        /// enables saving. The grid forbids user-added rows, so every row comes from dt2. The order
        /// of its columns fixes index 11 as Twei for dGv_Invoice_CellValidating.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceOpen));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.Invoice_Date = new DateTimePicker();
            this.btnSave = new Button();
            this.bntOrder = new Button();
            this.btnAdd = new Button();
            this.btnNotInvoice = new Button();
            this.button1 = new Button();
            this.btnExit = new Button();
            this.groupBox1 = new GroupBox();
            this.btnDel = new Button();
            this.MonenyTypeName = new ComboBox();
            this.MonenyTypeCode = new ComboBox();
            this.Invoice_Print_Type = new ComboBox();
            this.txtPriceDecimal = new TextBox();
            this.txtInvoiceCode = new TextBox();
            this.txtInvoiceOpenName = new TextBox();
            this.KhmcName = new TextBox();
            this.KhmcCode = new SongHuo.ComboBoxA();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.dGv_Invoice = new DataGridView();
            this.checkTrue = new DataGridViewCheckBoxColumn();
            this.Ship_no = new DataGridViewTextBoxColumn();
            this.Ship_Date = new DataGridViewTextBoxColumn();
            this.txtOrderhm = new DataGridViewTextBoxColumn();
            this.txtKhdh = new DataGridViewTextBoxColumn();
            this.txtZj = new DataGridViewTextBoxColumn();
            this.cmbSyname = new DataGridViewTextBoxColumn();
            this.txtBoxPm = new DataGridViewTextBoxColumn();
            this.txtScc = new DataGridViewTextBoxColumn();
            this.Ship_Qty = new DataGridViewTextBoxColumn();
            this.txtSj = new DataGridViewTextBoxColumn();
            this.Twei = new DataGridViewTextBoxColumn();
            this.ReceiveNo = new DataGridViewTextBoxColumn();
            this.label8 = new Label();
            this.InvoiceSum = new TextBox();
            this.textBox2 = new TextBox();
            this.label9 = new Label();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv_Invoice)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "发票日期";
            // 
            // Invoice_Date
            // 
            this.Invoice_Date.Format = DateTimePickerFormat.Short;
            this.Invoice_Date.Location = new Point(71, 15);
            this.Invoice_Date.Name = "Invoice_Date";
            this.Invoice_Date.Size = new Size(117, 21);
            this.Invoice_Date.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::Invoice.Properties.Resources.SAVE;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(195, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(92, 33);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "储存发票";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // bntOrder
            // 
            this.bntOrder.Image = (Image)resources.GetObject("bntOrder.Image");
            this.bntOrder.ImageAlign = ContentAlignment.MiddleLeft;
            this.bntOrder.Location = new Point(288, 9);
            this.bntOrder.Name = "bntOrder";
            this.bntOrder.Size = new Size(92, 33);
            this.bntOrder.TabIndex = 3;
            this.bntOrder.Text = "订单资料";
            this.bntOrder.UseVisualStyleBackColor = true;
            this.bntOrder.Click += new EventHandler(this.bntOrder_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            this.btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new Point(382, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(92, 33);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "附加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnNotInvoice
            // 
            this.btnNotInvoice.ForeColor = Color.Red;
            this.btnNotInvoice.Image = (Image)resources.GetObject("btnNotInvoice.Image");
            this.btnNotInvoice.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNotInvoice.Location = new Point(477, 9);
            this.btnNotInvoice.Name = "btnNotInvoice";
            this.btnNotInvoice.Size = new Size(92, 33);
            this.btnNotInvoice.TabIndex = 5;
            this.btnNotInvoice.Text = "未开发票";
            this.btnNotInvoice.UseVisualStyleBackColor = true;
            this.btnNotInvoice.Click += new EventHandler(this.btnNotInvoice_Click);
            // 
            // button1
            // 
            this.button1.Image = (Image)resources.GetObject("button1.Image");
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(571, 9);
            this.button1.Name = "button1";
            this.button1.Size = new Size(92, 33);
            this.button1.TabIndex = 6;
            this.button1.Text = "打印[&P]";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(665, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(92, 33);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "离开[&E]";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.MonenyTypeName);
            this.groupBox1.Controls.Add(this.MonenyTypeCode);
            this.groupBox1.Controls.Add(this.Invoice_Print_Type);
            this.groupBox1.Controls.Add(this.txtPriceDecimal);
            this.groupBox1.Controls.Add(this.txtInvoiceCode);
            this.groupBox1.Controls.Add(this.txtInvoiceOpenName);
            this.groupBox1.Controls.Add(this.KhmcName);
            this.groupBox1.Controls.Add(this.KhmcCode);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(14, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(952, 82);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // btnDel
            // 
            this.btnDel.Image = (Image)resources.GetObject("btnDel.Image");
            this.btnDel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDel.Location = new Point(658, 34);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(92, 33);
            this.btnDel.TabIndex = 16;
            this.btnDel.Text = "取消送货单";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // MonenyTypeName
            // 
            this.MonenyTypeName.Enabled = false;
            this.MonenyTypeName.FormattingEnabled = true;
            this.MonenyTypeName.ImeMode = ImeMode.KatakanaHalf;
            this.MonenyTypeName.Location = new Point(341, 41);
            this.MonenyTypeName.Name = "MonenyTypeName";
            this.MonenyTypeName.Size = new Size(100, 20);
            this.MonenyTypeName.TabIndex = 15;
            // 
            // MonenyTypeCode
            // 
            this.MonenyTypeCode.Enabled = false;
            this.MonenyTypeCode.FormattingEnabled = true;
            this.MonenyTypeCode.ImeMode = ImeMode.KatakanaHalf;
            this.MonenyTypeCode.Location = new Point(243, 41);
            this.MonenyTypeCode.Name = "MonenyTypeCode";
            this.MonenyTypeCode.Size = new Size(92, 20);
            this.MonenyTypeCode.TabIndex = 14;
            // 
            // Invoice_Print_Type
            // 
            this.Invoice_Print_Type.Enabled = false;
            this.Invoice_Print_Type.FormattingEnabled = true;
            this.Invoice_Print_Type.ImeMode = ImeMode.KatakanaHalf;
            this.Invoice_Print_Type.Location = new Point(63, 41);
            this.Invoice_Print_Type.Name = "Invoice_Print_Type";
            this.Invoice_Print_Type.Size = new Size(111, 20);
            this.Invoice_Print_Type.TabIndex = 10;
            // 
            // txtPriceDecimal
            // 
            this.txtPriceDecimal.ImeMode = ImeMode.KatakanaHalf;
            this.txtPriceDecimal.Location = new Point(505, 44);
            this.txtPriceDecimal.Name = "txtPriceDecimal";
            this.txtPriceDecimal.ReadOnly = true;
            this.txtPriceDecimal.Size = new Size(100, 21);
            this.txtPriceDecimal.TabIndex = 13;
            // 
            // txtInvoiceCode
            // 
            this.txtInvoiceCode.ImeMode = ImeMode.KatakanaHalf;
            this.txtInvoiceCode.Location = new Point(505, 14);
            this.txtInvoiceCode.Name = "txtInvoiceCode";
            this.txtInvoiceCode.ReadOnly = true;
            this.txtInvoiceCode.Size = new Size(100, 21);
            this.txtInvoiceCode.TabIndex = 12;
            // 
            // txtInvoiceOpenName
            // 
            this.txtInvoiceOpenName.ImeMode = ImeMode.KatakanaHalf;
            this.txtInvoiceOpenName.Location = new Point(341, 14);
            this.txtInvoiceOpenName.Name = "txtInvoiceOpenName";
            this.txtInvoiceOpenName.ReadOnly = true;
            this.txtInvoiceOpenName.Size = new Size(100, 21);
            this.txtInvoiceOpenName.TabIndex = 11;
            // 
            // KhmcName
            // 
            this.KhmcName.ImeMode = ImeMode.KatakanaHalf;
            this.KhmcName.Location = new Point(176, 12);
            this.KhmcName.Name = "KhmcName";
            this.KhmcName.ReadOnly = true;
            this.KhmcName.Size = new Size(100, 21);
            this.KhmcName.TabIndex = 10;
            // 
            // KhmcCode
            // 
            this.KhmcCode.DrawMode = DrawMode.OwnerDrawVariable;
            this.KhmcCode.Enabled = false;
            this.KhmcCode.FormattingEnabled = true;
            this.KhmcCode.ImeMode = ImeMode.KatakanaHalf;
            this.KhmcCode.Location = new Point(63, 12);
            this.KhmcCode.Name = "KhmcCode";
            this.KhmcCode.Size = new Size(111, 22);
            this.KhmcCode.TabIndex = 7;
            this.KhmcCode.Leave += new EventHandler(this.KhmcCode_Leave);
            this.KhmcCode.KeyPress += new KeyPressEventHandler(this.KhmcCode_KeyPress);
            this.KhmcCode.SelectedValueChanged += new EventHandler(this.KhmcCode_SelectedValueChanged);
            this.KhmcCode.KeyDown += new KeyEventHandler(this.KhmcCode_KeyDown);
            this.KhmcCode.TextChanged += new EventHandler(this.KhmcCode_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(181, 45);
            this.label7.Name = "label7";
            this.label7.Size = new Size(53, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "币别税项";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 45);
            this.label6.Name = "label6";
            this.label6.Size = new Size(53, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "列印方式";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(447, 49);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "小数位数";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(447, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "发票代码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(282, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "开立方式";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "客户名称";
            // 
            // dGv_Invoice
            // 
            this.dGv_Invoice.AllowUserToAddRows = false;
            this.dGv_Invoice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dGv_Invoice.BackgroundColor = SystemColors.Window;
            this.dGv_Invoice.BorderStyle = BorderStyle.Fixed3D;
            this.dGv_Invoice.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGv_Invoice.Columns.AddRange(new DataGridViewColumn[] {
                this.checkTrue,
                this.Ship_no,
                this.Ship_Date,
                this.txtOrderhm,
                this.txtKhdh,
                this.txtZj,
                this.cmbSyname,
                this.txtBoxPm,
                this.txtScc,
                this.Ship_Qty,
                this.txtSj,
                this.Twei,
                this.ReceiveNo});
            this.dGv_Invoice.ImeMode = ImeMode.KatakanaHalf;
            this.dGv_Invoice.Location = new Point(14, 130);
            this.dGv_Invoice.Name = "dGv_Invoice";
            this.dGv_Invoice.RowHeadersWidth = 10;
            this.dGv_Invoice.RowTemplate.Height = 23;
            this.dGv_Invoice.Size = new Size(952, 359);
            this.dGv_Invoice.TabIndex = 9;
            this.dGv_Invoice.CellValidating += new DataGridViewCellValidatingEventHandler(this.dGv_Invoice_CellValidating);
            this.dGv_Invoice.CellClick += new DataGridViewCellEventHandler(this.dGv_Invoice_CellClick);
            this.dGv_Invoice.CellEnter += new DataGridViewCellEventHandler(this.dGv_Invoice_CellEnter);
            // 
            // checkTrue
            // 
            this.checkTrue.DataPropertyName = "checkTrue";
            this.checkTrue.FillWeight = 40F;
            this.checkTrue.HeaderText = "选取";
            this.checkTrue.Name = "checkTrue";
            this.checkTrue.Visible = false;
            // 
            // Ship_no
            // 
            this.Ship_no.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Ship_no.DataPropertyName = "Ship_no";
            dataGridViewCellStyle1.BackColor = Color.Gold;
            this.Ship_no.DefaultCellStyle = dataGridViewCellStyle1;
            this.Ship_no.FillWeight = 90F;
            this.Ship_no.HeaderText = "送货单号";
            this.Ship_no.Name = "Ship_no";
            this.Ship_no.ReadOnly = true;
            this.Ship_no.Width = 90;
            // 
            // Ship_Date
            // 
            this.Ship_Date.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Ship_Date.DataPropertyName = "Ship_Date";
            dataGridViewCellStyle2.BackColor = Color.Gold;
            this.Ship_Date.DefaultCellStyle = dataGridViewCellStyle2;
            this.Ship_Date.HeaderText = "送货日期";
            this.Ship_Date.Name = "Ship_Date";
            this.Ship_Date.ReadOnly = true;
            this.Ship_Date.Width = 107;
            // 
            // txtOrderhm
            // 
            this.txtOrderhm.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.txtOrderhm.DataPropertyName = "txtOrderhm";
            dataGridViewCellStyle3.BackColor = Color.Gold;
            this.txtOrderhm.DefaultCellStyle = dataGridViewCellStyle3;
            this.txtOrderhm.FillWeight = 80F;
            this.txtOrderhm.HeaderText = "工单号码";
            this.txtOrderhm.Name = "txtOrderhm";
            this.txtOrderhm.ReadOnly = true;
            this.txtOrderhm.Width = 80;
            // 
            // txtKhdh
            // 
            this.txtKhdh.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.txtKhdh.DataPropertyName = "txtKhdh";
            dataGridViewCellStyle4.BackColor = Color.Gold;
            this.txtKhdh.DefaultCellStyle = dataGridViewCellStyle4;
            this.txtKhdh.FillWeight = 60F;
            this.txtKhdh.HeaderText = "PO.NO";
            this.txtKhdh.Name = "txtKhdh";
            this.txtKhdh.ReadOnly = true;
            this.txtKhdh.Width = 67;
            // 
            // txtZj
            // 
            this.txtZj.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.txtZj.DataPropertyName = "txtZj";
            dataGridViewCellStyle5.BackColor = Color.Gold;
            this.txtZj.DefaultCellStyle = dataGridViewCellStyle5;
            this.txtZj.FillWeight = 60F;
            this.txtZj.HeaderText = "纸质";
            this.txtZj.Name = "txtZj";
            this.txtZj.ReadOnly = true;
            this.txtZj.Width = 66;
            // 
            // cmbSyname
            // 
            this.cmbSyname.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.cmbSyname.DataPropertyName = "cmbSyname";
            dataGridViewCellStyle6.BackColor = Color.Gold;
            this.cmbSyname.DefaultCellStyle = dataGridViewCellStyle6;
            this.cmbSyname.FillWeight = 54F;
            this.cmbSyname.HeaderText = "盒式";
            this.cmbSyname.Name = "cmbSyname";
            this.cmbSyname.ReadOnly = true;
            this.cmbSyname.Width = 54;
            // 
            // txtBoxPm
            // 
            this.txtBoxPm.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.txtBoxPm.DataPropertyName = "txtBoxPm";
            dataGridViewCellStyle7.BackColor = Color.Gold;
            this.txtBoxPm.DefaultCellStyle = dataGridViewCellStyle7;
            this.txtBoxPm.FillWeight = 80F;
            this.txtBoxPm.HeaderText = "品名货号";
            this.txtBoxPm.Name = "txtBoxPm";
            this.txtBoxPm.ReadOnly = true;
            this.txtBoxPm.Width = 80;
            // 
            // txtScc
            // 
            this.txtScc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.txtScc.DataPropertyName = "txtScc";
            dataGridViewCellStyle8.BackColor = Color.Gold;
            this.txtScc.DefaultCellStyle = dataGridViewCellStyle8;
            this.txtScc.FillWeight = 70F;
            this.txtScc.HeaderText = "尺寸规格";
            this.txtScc.Name = "txtScc";
            this.txtScc.ReadOnly = true;
            this.txtScc.Width = 78;
            // 
            // Ship_Qty
            // 
            this.Ship_Qty.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Ship_Qty.DataPropertyName = "Ship_Qty";
            dataGridViewCellStyle9.BackColor = Color.Gold;
            this.Ship_Qty.DefaultCellStyle = dataGridViewCellStyle9;
            this.Ship_Qty.FillWeight = 78F;
            this.Ship_Qty.HeaderText = "发票数量";
            this.Ship_Qty.Name = "Ship_Qty";
            this.Ship_Qty.ReadOnly = true;
            this.Ship_Qty.Width = 78;
            // 
            // txtSj
            // 
            this.txtSj.DataPropertyName = "txtSj";
            this.txtSj.FillWeight = 70F;
            this.txtSj.HeaderText = "发票单价";
            this.txtSj.Name = "txtSj";
            this.txtSj.Width = 79;
            // 
            // Twei
            // 
            this.Twei.DataPropertyName = "Twei";
            this.Twei.FillWeight = 70F;
            this.Twei.HeaderText = "重量";
            this.Twei.Name = "Twei";
            this.Twei.Width = 80;
            // 
            // ReceiveNo
            // 
            this.ReceiveNo.DataPropertyName = "ReceiveNo";
            this.ReceiveNo.FillWeight = 70F;
            this.ReceiveNo.HeaderText = "验收单号";
            this.ReceiveNo.Name = "ReceiveNo";
            this.ReceiveNo.Width = 79;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(180, 505);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "发票金额";
            // 
            // InvoiceSum
            // 
            this.InvoiceSum.BackColor = SystemColors.Control;
            this.InvoiceSum.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.InvoiceSum.ForeColor = Color.Red;
            this.InvoiceSum.Location = new Point(238, 501);
            this.InvoiceSum.Name = "InvoiceSum";
            this.InvoiceSum.Size = new Size(100, 23);
            this.InvoiceSum.TabIndex = 14;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(71, 500);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(100, 21);
            this.textBox2.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(12, 504);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "验收单号";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Ship_no";
            dataGridViewCellStyle10.BackColor = Color.Gold;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn1.FillWeight = 70F;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "送货单号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 85;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Ship_Date";
            dataGridViewCellStyle11.BackColor = Color.Gold;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn2.FillWeight = 70F;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "送货日期";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 85;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "PO_NO";
            dataGridViewCellStyle12.BackColor = Color.Gold;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn3.FillWeight = 70F;
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "PO.NO";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 85;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "txtZj";
            dataGridViewCellStyle13.BackColor = Color.Gold;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn4.FillWeight = 60F;
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "纸质";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 85;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "cmbSyname";
            dataGridViewCellStyle14.BackColor = Color.Gold;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn5.FillWeight = 60F;
            this.dataGridViewTextBoxColumn5.Frozen = true;
            this.dataGridViewTextBoxColumn5.HeaderText = "盒式";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 85;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "txtBoxPm";
            dataGridViewCellStyle15.BackColor = Color.Gold;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn6.FillWeight = 57.52961F;
            this.dataGridViewTextBoxColumn6.Frozen = true;
            this.dataGridViewTextBoxColumn6.HeaderText = "品名货号";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 84;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "txtScc";
            dataGridViewCellStyle16.BackColor = Color.Gold;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn7.FillWeight = 70F;
            this.dataGridViewTextBoxColumn7.Frozen = true;
            this.dataGridViewTextBoxColumn7.HeaderText = "尺寸规格";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 85;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Invoice_Qty";
            dataGridViewCellStyle17.BackColor = Color.Gold;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn8.FillWeight = 70F;
            this.dataGridViewTextBoxColumn8.Frozen = true;
            this.dataGridViewTextBoxColumn8.HeaderText = "发票数量";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 85;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Invoice_Price";
            dataGridViewCellStyle18.BackColor = Color.Gold;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn9.FillWeight = 70F;
            this.dataGridViewTextBoxColumn9.Frozen = true;
            this.dataGridViewTextBoxColumn9.HeaderText = "发票单价";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 85;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "ReceiveNo";
            this.dataGridViewTextBoxColumn10.FillWeight = 70F;
            this.dataGridViewTextBoxColumn10.HeaderText = "验收单号";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 85;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "ReceiveNo";
            this.dataGridViewTextBoxColumn11.FillWeight = 70F;
            this.dataGridViewTextBoxColumn11.HeaderText = "验收单号";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 81;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "ReceiveNo";
            this.dataGridViewTextBoxColumn12.FillWeight = 70F;
            this.dataGridViewTextBoxColumn12.HeaderText = "验收单号";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 76;
            // 
            // InvoiceOpen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(971, 528);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.InvoiceSum);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dGv_Invoice);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnNotInvoice);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.bntOrder);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.Invoice_Date);
            this.Controls.Add(this.label1);
            this.ImeMode = ImeMode.KatakanaHalf;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvoiceOpen";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "一般发票开立作业";
            this.Load += new EventHandler(this.InvoiceOpen_Load);
            this.FormClosed += new FormClosedEventHandler(this.InvoiceOpen_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGv_Invoice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
