using System;
using System.Data;

namespace HrManager.HrManager
{
    /// <summary>The data set of the leave report: table QZJL with the columns of the table.</summary>
    public class DataSet_QZJL : DataSet
    {
        public DataSet_QZJL() : base("DataSet_QZJL")
        {
            DataTable t = Tables.Add("QZJL");
            t.Columns.Add("Id", typeof(int));
            t.Columns.Add("txtYgbh", typeof(string));
            t.Columns.Add("QZ", typeof(DateTime));
            t.Columns.Add("Sz", typeof(DateTime));
            t.Columns.Add("Yy", typeof(string));
            t.Columns.Add("Pzr", typeof(string));
            t.Columns.Add("dayNum", typeof(decimal));
            t.Columns.Add("hourNum", typeof(decimal));
        }
    }
}
