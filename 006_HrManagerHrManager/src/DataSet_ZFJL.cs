/*
 * Defines an untyped DataSet holding table ZFJL with ten typed columns. FrmprintZFJL fills it by
 * table name and hands it to the reward/penalty report.
 */
using System;
using System.Data;

namespace HrManager.HrManager
{
    /// <summary>The data set of the reward/penalty report: table ZFJL with the columns of the table.</summary>
    public class DataSet_ZFJL : DataSet
    {
        /// <summary>
        /// SqlDataAdapter.Fill matches query columns to these by name; by default, query columns
        /// not defined here are added to the table.
        /// </summary>
        public DataSet_ZFJL() : base("DataSet_ZFJL")
        {
            DataTable t = Tables.Add("ZFJL");
            t.Columns.Add("Id", typeof(int));
            t.Columns.Add("txtYgbh", typeof(string));
            t.Columns.Add("Zfdate", typeof(DateTime));
            t.Columns.Add("Ffdate", typeof(DateTime));
            t.Columns.Add("Yy", typeof(string));
            t.Columns.Add("ZqJL", typeof(string));
            t.Columns.Add("Zqze", typeof(decimal));
            t.Columns.Add("Qbr", typeof(string));
            t.Columns.Add("Pzr", typeof(string));
            t.Columns.Add("QQwan", typeof(string));
        }
    }
}
