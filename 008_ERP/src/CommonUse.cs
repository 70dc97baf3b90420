using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ERP
{
    /// <summary>
    /// Helpers the screens of every part share.
    /// </summary>
    public class CommonUse
    {
        /// <summary>
        /// Enables the button only when the logged-in operator holds its right (SYAssignRight) on the
        /// module whose ModuleTag is the form's Tag; the administrator holds every right. Buttons
        /// that no right governs are left as they are.
        /// </summary>
        public void CortrolButtonEnabled(Button btn, Form frm)
        {
            string right;
            switch (btn.Name)
            {
                case "btnAdd": right = "AddRightTag"; break;
                case "btnAmend": right = "AmendRightTag"; break;
                case "btnDelete": right = "DeleteRightTag"; break;
                case "btnQuery": right = "QueryRightTag"; break;
                case "btnPrint": right = "PrintRightTag"; break;
                default: return;
            }
            if (PropertyClass.SendNameValue == "系统管理员")
            {
                btn.Enabled = true;
                return;
            }
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select " + right + " from SYAssignRight where OperatorCode=@code and ModuleTag=@tag",
                new SqlConnection(PropertyClass.GetConStr));
            da.SelectCommand.Parameters.AddWithValue("@code", PropertyClass.SendCodeValue);
            da.SelectCommand.Parameters.AddWithValue("@tag", (frm.Tag ?? "").ToString());
            da.Fill(dt);
            btn.Enabled = dt.Rows.Count > 0 && dt.Rows[0][0].ToString().Trim() == "1";
        }

        /// <summary>
        /// Writes the first table of the data set into a new Excel workbook: the column names in
        /// the first row, then one row per record; the workbook is shown under the title.
        /// </summary>
        public void DataGridViewExportToExcel(DataSet ds, string title)
        {
            DataTable dt = ds.Tables[0];
            Excel.ApplicationClass excel = new Excel.ApplicationClass();
            excel.Application.Workbooks.Add(true);
            excel.Caption = title;
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                excel.Cells[1, c + 1] = dt.Columns[c].ColumnName;
            }
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, dt.Columns.Count]).Font.Bold = true;
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    excel.Cells[r + 2, c + 1] = dt.Rows[r][c].ToString();
                }
            }
            excel.Visible = true;
        }
    }
}
