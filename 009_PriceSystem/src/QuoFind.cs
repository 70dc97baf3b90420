/*
 * Lets the user pick a customer from earlier quotes. btnQuery fills the grid with distinct quote
 * number, date, customer number and name rows from Quote whose date lies between the two pickers.
 * 选取 or a double-click appends the current row's 客户编号 to the shared PropertyClass.AList and closes
 * the form, so the caller reads the choice from that list. 离开 closes without adding anything.
 */
using ERP;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriceSystem
{
    public class QuoFind : Form
    {
        private Button btnEnter;
        private Button btnExit;
        private Button btnQuery;
        private IContainer components = null;
        private DataGridView dgv_price_query;
        private DateTimePicker EndDate;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private SqlBaseClass G_SqlClass = new SqlBaseClass();
        private DateTimePicker StartDate;

        public QuoFind()
        {
            this.InitializeComponent();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so an empty result gives zero rows here and the click
            // does nothing.
            if (this.dgv_price_query.Rows.Count > 0)
            {
                PropertyClass.AList.Add(this.dgv_price_query.Rows[this.dgv_price_query.CurrentRow.Index].Cells["客户编号"].Value.ToString());
                base.Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The start bound is formatted as a date only, which reads as midnight, while the end
            // bound keeps the picker's time of day, so that time decides how much of the last day
            // is included.
            string strSql = "select DISTINCT Quo_No as 报价单号,Quo_Date as  日期,Quo_Cust_no as 客户编号,Quo_Cust_Name as 客户名称  from Quote where Quo_Date between '" + this.StartDate.Value.ToString("yyyy-MM-dd") + "' and '" + this.EndDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            this.dgv_price_query.DataSource = this.G_SqlClass.GetDs(strSql).Tables[0].DefaultView;
        }

        private void dgv_price_query_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click with no current row, such as on an empty grid, adds nothing and
            // leaves the form open.
            if (this.dgv_price_query.CurrentRow == null)
            {
                return;
            }
            PropertyClass.AList.Add(this.dgv_price_query.Rows[this.dgv_price_query.CurrentRow.Index].Cells["客户编号"].Value.ToString());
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

        private void InitializeComponent()
        {
            this.dgv_price_query = new DataGridView();
            this.groupBox1 = new GroupBox();
            this.btnEnter = new Button();
            this.btnExit = new Button();
            this.btnQuery = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.EndDate = new DateTimePicker();
            this.StartDate = new DateTimePicker();
            ((ISupportInitialize)this.dgv_price_query).BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.dgv_price_query.AllowUserToAddRows = false;
            this.dgv_price_query.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_price_query.Location = new Point(0x13, 0xbc);
            this.dgv_price_query.Name = "dgv_price_query";
            this.dgv_price_query.RowTemplate.Height = 0x17;
            this.dgv_price_query.Size = new Size(0x185, 0x93);
            this.dgv_price_query.TabIndex = 5;
            this.dgv_price_query.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_price_query_CellDoubleClick);
            this.groupBox1.Controls.Add(this.btnEnter);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.EndDate);
            this.groupBox1.Controls.Add(this.StartDate);
            this.groupBox1.Location = new Point(0x15, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x183, 170);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.btnEnter.Location = new Point(0xaf, 0x73);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new Size(0x45, 0x24);
            this.btnEnter.TabIndex = 13;
            this.btnEnter.Text = "选取";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new EventHandler(this.btnEnter_Click);
            this.btnExit.Location = new Point(0x10f, 0x73);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x45, 0x24);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "离开";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnQuery.Location = new Point(80, 0x73);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(0x45, 0x24);
            this.btnQuery.TabIndex = 11;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x54, 0x4d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "结束日期";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x53, 0x1d);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "开始日期";
            this.EndDate.CustomFormat = "yyyy-MM-dd";
            this.EndDate.Format = DateTimePickerFormat.Custom;
            this.EndDate.Location = new Point(0x8f, 0x49);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new Size(0x93, 0x15);
            this.EndDate.TabIndex = 8;
            this.StartDate.CustomFormat = "yyyy-MM-dd";
            this.StartDate.Format = DateTimePickerFormat.Custom;
            this.StartDate.Location = new Point(0x8f, 0x19);
            this.StartDate.Name = "StartDate";
            this.StartDate.Size = new Size(0x93, 0x15);
            this.StartDate.TabIndex = 7;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x1b3, 0x163);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.dgv_price_query);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "QuoFind";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "查询报价客户";
            base.Load += new EventHandler(this.QuoFind_Load);
            ((ISupportInitialize)this.dgv_price_query).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void QuoFind_Load(object sender, EventArgs e)
        {
        }
    }


}
