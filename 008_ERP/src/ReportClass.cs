/*
 * Turns a DataTable into one text document built from resource strings, then passes it with a
 * report file name to the ShowReport, PrintReport or DesignReport entry point of the native
 * Reports\BaseReport.dll. TableToStr builds the text from fixed resource sections, a block for
 * each column giving its name and 1-based position, and one line for each row filled from a
 * template of column='value' attributes. The three FastReport methods differ only in which native
 * call they make.
 */
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ERP
{
    public class ReportClass
    {
        /// <summary>
        /// 显示报表
        /// </summary>
        /// <param name="fileName">报表文件名</param>
        /// <param name="tableData">报表数据</param>
        [DllImport("Reports\\BaseReport.dll", EntryPoint="ShowReport")]
        public static extern void ShowReport(string fileName, string tableData);

        /// <summary>
        /// 设计报表
        /// </summary>
        /// <param name="fileName">报表文件名</param>
        /// <param name="tableData">报表数据</param>
        [DllImport("Reports\\BaseReport.dll", EntryPoint = "DesignReport")]
        public static extern void DesignReport(string fileName, string tableData);

        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="fileName">报表文件名</param>
        /// <param name="tableData">报表数据</param>
        [DllImport("Reports\\BaseReport.dll", EntryPoint = "PrintReport")]
        public static extern void PrintReport(string fileName, string tableData);

        /// <summary>
        /// 将数据表转换为报表可设置的XML字符串，需要使用System.Text命名空间
        /// </summary>
        /// <param name="dtReport">需要设置数据源的报表数据表</param>
        /// <returns>返回报表可设置的XML字符串</returns>
        public static string TableToStr(DataTable dtReport)
        {
            StringBuilder sb = new StringBuilder(500);
            sb.AppendLine(Resource1.str1);
            sb.AppendLine(Resource1.str2);
            sb.AppendLine(Resource1.str3);

            StringBuilder sbData = new StringBuilder(100);
            sbData.Append(Resource1.str4);
            foreach (DataColumn dataColumn in dtReport.Columns)
            {
                // Columns are numbered from 1 here (Ordinal + 1), while the row template below
                // refers to them by their 0-based Ordinal as a format slot.
                sb.AppendFormat(Resource1.str5, dataColumn.ColumnName, dataColumn.Ordinal + 1);
                sb.AppendLine(Resource1.str6);
                sb.AppendLine(Resource1.str7);
                // For columns Id and Name the template grows to Id='{0}' Name='{1}', and the
                // closing appended after the loop ends each row line.
                sbData.Append(dataColumn.ColumnName + "='{" + dataColumn.Ordinal + "}' ");
            }
            sbData.Append(" />\r\n");
            sb.AppendLine(Resource1.str8);
            sb.AppendLine(Resource1.str9);
            sb.AppendLine(Resource1.str10);
            sb.AppendLine(Resource1.str11);
            foreach (DataRow drReport in dtReport.Rows)
            {
                // Each row fills the template through string.Format. For example, the row (7, A&B)
                // makes the attribute part Id='7' Name='A&amp;B'.
                sb.AppendFormat(sbData.ToString(), EscapeValues(drReport.ItemArray));
            }
            sb.AppendLine(Resource1.str12);
            sb.AppendLine(Resource1.str13);
            return sb.ToString();
        }

        private static object[] EscapeValues(object[] items)
        {
            object[] values = new object[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                // Each value is first formatted as text, so null and DBNull become empty strings.
                // It is then XML-escaped, so quotes and ampersands cannot end an attribute early.
                values[i] = System.Security.SecurityElement.Escape(string.Format("{0}", items[i]));
            }
            return values;
        }

        /// <summary>
        /// 用快报显示报表
        /// </summary>
        /// <param name="bsReport">报表数据</param>
        /// <param name="reportName">报表文件路径以及名称</param>
        public static void FastReportShow(BindingSource bsReport, string reportName)
        {
            // bsReport.DataSource must itself be a DataTable. A DataSet or any other source makes
            // this cast throw before the native call.
            string reportData = ReportClass.TableToStr((DataTable)(bsReport.DataSource));
            ReportClass.ShowReport(reportName, reportData);
        }

        /// <summary>
        /// 用快报打印报表
        /// </summary>
        /// <param name="bsReport">报表数据</param>
        /// <param name="reportName">报表文件路径以及名称</param>
        public static void FastReportPrint(BindingSource bsReport, string reportName)
        {
            string reportData = ReportClass.TableToStr((DataTable)(bsReport.DataSource));
            ReportClass.PrintReport(reportName, reportData);
        }

        /// <summary>
        /// 用快报设计报表
        /// </summary>
        /// <param name="bsReport">报表数据</param>
        /// <param name="reportName">报表文件路径以及名称</param>
        public static void FastReportDesigner(BindingSource bsReport, string reportName)
        {
            string reportData = ReportClass.TableToStr((DataTable)(bsReport.DataSource));
            ReportClass.DesignReport(reportName, reportData);
        }
    }
}
