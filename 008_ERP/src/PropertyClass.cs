using System.Collections;
using System.Configuration;
using System.Data;

namespace ERP
{
    /// <summary>
    /// Values shared by all forms of the program: the connection string, the logged-in operator,
    /// and the list and data sets that a dialog hands back to the form that opened it.
    /// </summary>
    public class PropertyClass
    {
        private static string conStr;

        /// <summary>
        /// The appSettings key ConnectionString of the exe's config, read on first use.
        /// </summary>
        public static string GetConStr
        {
            get { return conStr ?? (conStr = ConfigurationManager.AppSettings["ConnectionString"] ?? ""); }
            set { conStr = value; }
        }

        /// <summary>操作员编号</summary>
        public static string SendCodeValue = "";

        /// <summary>操作员姓名</summary>
        public static string SendNameValue = "";

        public static ArrayList AList = new ArrayList();

        public static DataSet Bs = new DataSet();

        public static DataSet Bs_ds = new DataSet();
    }
}
