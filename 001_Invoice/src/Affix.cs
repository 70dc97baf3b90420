/*
 * Builds a data-entry dialog from the Fields table, with three label and text box pairs per row.
 * 确定 converts each non-blank entry to the type of the same-named column of
 * PropertyClass.Bs_ds.Tables["dt2"], appends the finished row and closes. A format error shows a
 * message, focuses that box and returns before the row is added, so the user can correct the entry
 * and press 确定 again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ERP;

namespace Invoice
{
    /// <summary>
    /// 附加: adds one invoice line typed by hand to InvoiceOpen's lines (PropertyClass.Bs_ds.Tables["dt2"]).
    /// </summary>
    public class Affix : Form
    {
        /// <summary>
        /// Each pair is a column name and its caption. The name is both the TextBox name and the
        /// dt2 column name, because btnOK_Click looks up the box and the column by that name.
        /// </summary>
        private static readonly string[,] Fields =
        {
            { "Ship_no", "送货单号" }, { "Ship_Date", "送货日期" }, { "txtOrderhm", "工单号码" }, { "txtKhdh", "PO.NO" },
            { "txtZj", "纸质" }, { "cmbSyname", "盒式" }, { "txtBoxPm", "品名货号" }, { "txtScc", "尺寸规格" },
            { "Ship_Qty", "发票数量" }, { "txtSj", "发票单价" }, { "Twei", "重量" }
        };

        public Button btnOK = new Button { Name = "btnOK", Text = "确定" };
        public Button btnCancel = new Button { Name = "btnCancel", Text = "取消" };

        public Affix()
        {
            Text = "附加发票资料";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 200);
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                // Three fields per row, 180 px apart, with rows 34 px apart: field 4 lands at x =
                // 10 + 1*180 = 190, y = 12 + 1*34 = 46, and the eleventh field (i = 10) starts row
                // 3 at y = 114.
                int x = 10 + (i % 3) * 180, y = 12 + (i / 3) * 34;
                Controls.Add(new Label { Text = Fields[i, 1], Location = new Point(x, y + 3), AutoSize = true });
                Controls.Add(new TextBox { Name = Fields[i, 0], Location = new Point(x + 62, y), Width = 105 });
            }
            ((TextBox)Controls["Ship_Date"]).Text = DateTime.Today.ToString("yyyy-MM-dd");
            btnOK.Location = new Point(360, 160);
            btnCancel.Location = new Point(450, 160);
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable dt = PropertyClass.Bs_ds.Tables["dt2"];
            DataRow row = dt.NewRow();
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                string name = Fields[i, 0], text = Controls[name].Text.Trim();
                // A blank box leaves the new row's default for that column, whatever dt2 defines.
                if (text.Length == 0) { continue; }
                try
                {
                    // Conversion uses the current culture, so "12.5" becomes a decimal only where
                    // '.' is the decimal separator. Only FormatException is caught here.
                    row[name] = Convert.ChangeType(text, dt.Columns[name].DataType);
                }
                catch (FormatException)
                {
                    MessageBox.Show(Fields[i, 1] + "格式不对,请重新输入", "提示");
                    Controls[name].Focus();
                    return;
                }
            }
            // Reached only when every non-blank field converted, so a rejected entry never leaves
            // a half-filled row in dt2.
            dt.Rows.Add(row);
            Close();
        }
    }
}
