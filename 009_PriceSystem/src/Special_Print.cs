/*
 * Previews a customer's quote list report. The constructor stores a customer number, and Load
 * copies it into the Cust_no box. 浏览 selects Box_cpd_Quote rows whose KhmcCode equals the box's
 * trimmed text and whose Operant_Date lies between the two pickers. It then hands the first result
 * table through bindingSource_Print to ReportClass under the Quote_List template.
 */
using ERP;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PriceSystem
{
    public class Special_Print : Form
    {
        private BindingSource bindingSource_Print;
        private Button btnExcel;
        private Button btnExit;
        private Button btnPrint;
        private ComboBox Cust_no;
        private IContainer components = null;
        private string Cust_id;
        private DateTimePicker EndDate;
        private Label label1;
        private Label label2;
        private Label label3;
        private DataSet ds = new DataSet();
        private SqlBaseClass G_SqlExecute = new SqlBaseClass();
        private DateTimePicker StarDate;

        public Special_Print(string Cust_no)
        {
            this.InitializeComponent();
            // This value is held until Load copies it into the Cust_no box, and the user can still
            // change it there before previewing.
            this.Cust_id = Cust_no;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string strSql = "select KhmcCode,KhmcName,txtCpbh,txtZj,cmbSyname,cmbSy,txtBoxPm,txtScc,Operant_Date ";
            // Single quotes in the customer number are doubled so that it stays inside its SQL
            // string literal. Both date bounds include the time of day.
            strSql = (strSql + " from Box_cpd_Quote  where KhmcCode='" + this.Cust_no.Text.Trim().Replace("'", "''") + "'") + "and Operant_Date between  '" + this.StarDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + this.EndDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            this.ds = this.G_SqlExecute.GetDs(strSql);
            this.bindingSource_Print.DataSource = this.ds.Tables[0];
            ReportClass.FastReportShow(this.bindingSource_Print, "Quote_List");
        }

        private void btnPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // This works only while the print button has focus, and the designer gets whatever
            // bindingSource_Print holds, which is nothing until 浏览 has run once.
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.D))
            {
                ReportClass.FastReportDesigner(this.bindingSource_Print, "Quote_List");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnPrint = new Button();
            this.btnExcel = new Button();
            this.btnExit = new Button();
            this.label1 = new Label();
            this.StarDate = new DateTimePicker();
            this.EndDate = new DateTimePicker();
            this.label2 = new Label();
            this.Cust_no = new ComboBox();
            this.label3 = new Label();
            this.bindingSource_Print = new BindingSource(this.components);
            ((ISupportInitialize)this.bindingSource_Print).BeginInit();
            base.SuspendLayout();
            this.btnPrint.Location = new Point(0x2d, 0xcb);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x4b, 0x26);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "浏览";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnPrint.KeyDown += new KeyEventHandler(this.btnPrint_KeyDown);
            this.btnExcel.Location = new Point(0x7e, 0xcb);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(0x4b, 0x26);
            this.btnExcel.TabIndex = 1;
            this.btnExcel.Text = "转出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExit.Location = new Point(0xcf, 0xcb);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x4b, 0x26);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "离开";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2c, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "生效日期:";
            this.StarDate.CustomFormat = "yyyy-MM-dd";
            this.StarDate.Format = DateTimePickerFormat.Custom;
            this.StarDate.Location = new Point(0x65, 0x24);
            this.StarDate.Name = "StarDate";
            this.StarDate.Size = new Size(0x95, 0x15);
            this.StarDate.TabIndex = 4;
            this.StarDate.Value = new DateTime(0x7dd, 3, 0x1a, 0, 0, 0, 0);
            this.EndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.EndDate.Format = DateTimePickerFormat.Custom;
            this.EndDate.Location = new Point(0x65, 0x48);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new Size(0x95, 0x15);
            this.EndDate.TabIndex = 5;
            this.EndDate.Value = new DateTime(0x7dd, 3, 0x1a, 0x17, 0x3b, 0x3b, 0);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x51, 0x4c);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x11, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "～";
            this.Cust_no.FormattingEnabled = true;
            this.Cust_no.Location = new Point(0x65, 0x7f);
            this.Cust_no.Name = "Cust_no";
            this.Cust_no.Size = new Size(0x95, 20);
            this.Cust_no.TabIndex = 7;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x2c, 130);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3b, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "客户编号:";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x124, 0x10a);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cust_no);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EndDate);
            this.Controls.Add(this.StarDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnPrint);
            base.Name = "Special_Print";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "浏览";
            base.Load += new EventHandler(this.Special_Print_Load);
            ((ISupportInitialize)this.bindingSource_Print).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Special_Print_Load(object sender, EventArgs e)
        {
            this.Cust_no.Text = this.Cust_id;
        }
    }
}
