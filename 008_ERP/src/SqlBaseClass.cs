using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace ERP
{
    /// <summary>
    /// SQL基类
    /// </summary>
    public class SqlBaseClass
    {
        /// <summary>
        /// SqlDataAdapter
        /// </summary>
        SqlDataAdapter G_Da;
        /// <summary>
        /// DataSet数据集
        /// </summary>
        DataSet G_Ds;
        /// <summary>
        /// SQL 命令
        /// </summary>
        SqlCommand G_Com;
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        string G_Str_ConnectionString;
        /// <summary>
        /// SQL数据库连接
        /// </summary>
        SqlConnection G_Con;

        /// <summary>
        /// 获得连接
        /// </summary>
        /// <returns></returns>
        public SqlConnection GetCon()
        {
            // Every call builds and opens a new connection from PropertyClass.GetConStr and stores
            // it in G_Con, replacing the one held before.
            G_Str_ConnectionString = PropertyClass.GetConStr;
            G_Con = new SqlConnection(G_Str_ConnectionString);
            if (G_Con.State == System.Data.ConnectionState.Closed)
            {
                G_Con.Open();
            }
            return G_Con;
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="cmdtxt">SQL字符串</param>
        /// <returns>bool值</returns>
        public bool GetExecute(string cmdtxt)
        {
            // Returns true when the command runs; on any exception the message is shown to the
            // user and false is returned.
            G_Com = new SqlCommand(cmdtxt, GetCon());
            try
            {
                G_Com.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // The OK/Cancel choice is not read, so either button has the same effect.
                MessageBox.Show("错误：" + ex.Message, "错误提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                G_Con.Close();
                G_Con.Dispose();
            }
        }

        /// <summary>
        /// 获取DataSet
        /// </summary>
        /// <param name="cmdtxt">SQL命令</param>
        /// <returns>DataSet</returns>
        public DataSet GetDs(string cmdtxt)
        {
            // Returns null after showing the error, so callers must check for null before reading
            // Tables.
            try
            {
                G_Da = new SqlDataAdapter(cmdtxt, GetCon());
                G_Ds = new DataSet();
                G_Da.Fill(G_Ds);
                return G_Ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误：" + ex.Message, "错误提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                return null;
            }
            finally
            {
                // G_Con here is the connection opened by the GetCon call inside the try block.
                G_Con.Close();
                G_Con.Dispose();
            }
        }

        /// <summary>
        /// 获取数据表
        /// </summary>
        /// <param name="cmdtxt">SQL命令</param>
        /// <param name="tablename">数据表名</param>
        /// <returns>System.Data.DataTable</returns>
        public DataTable GetTable(string cmdtxt, string tablename)
        {
            try
            {
                G_Da = new SqlDataAdapter(cmdtxt, GetCon());
                // The table takes the given name, so callers can later find it by that name.
                DataTable dt = new DataTable(tablename);
                G_Da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误：" + ex.Message, "错误提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                return null;
            }
            finally
            {
                if (G_Con.State == System.Data.ConnectionState.Open)
                {
                    G_Con.Close();
                    G_Con.Dispose();
                }
            }
        }

        /// <summary>
        /// 快速迭代SQL语句返回的记录集
        /// </summary>
        /// <param name="cmdtxt">SQL命令</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader(string cmdtxt)
        {
            // Returns null after showing the error if the command fails. Closing the returned
            // reader closes its connection.
            G_Com = new SqlCommand(cmdtxt, GetCon());
            SqlDataReader G_Reader = null;
            try
            {
                G_Reader = G_Com.ExecuteReader(CommandBehavior.CloseConnection);
                return G_Reader;
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误：" + ex.Message, "错误提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                return null;
            }
            finally
            {
                if (G_Reader == null)
                {
                    G_Con.Close();
                    G_Con.Dispose();
                }
            }
        }       



        //底纸开数
        private decimal base_fangshu=0;
        private DataSet ds_base = new DataSet();
        /// <summary>
        /// Sheet count for one order is (cpWxl_A/1000) × (cpWxl_C/1000) × PaperBan.txtChangNumber
        /// for the order's cmbLb, rounded to 8 places, e.g. 1200, 800 and 2 give 1.2 × 0.8 × 2 =
        /// 1.92. It returns 0 when no order matches, when the order's cmbLb has no PaperBan row, or
        /// when the query fails.
        /// </summary>
        public decimal Base_FangShu(string txtOrderhm)
        {
            ds_base.Clear();
            // Single quotes are doubled so the order number stays inside the string literal, and
            // null is sent as an empty order number.
            string sql = "select round((cpWxl_A/1000)*(cpWxl_C/1000)*(select txtChangNumber from PaperBan where txtlengBie=Orders.cmbLb),8) as 'Base_fangshu' from Orders where txtOrderhm='" + (txtOrderhm ?? "").Replace("'", "''") + "'";
            ds_base = GetDs(sql) ?? new DataSet();
            if (ds_base.Tables.Count > 0 && ds_base.Tables[0].Rows.Count > 0 && ds_base.Tables[0].Rows[0]["Base_fangshu"] != DBNull.Value)
            {
                base_fangshu = Convert.ToDecimal(ds_base.Tables[0].Rows[0]["Base_fangshu"]);
            }
            else
            {
                base_fangshu=0;
            }
            return base_fangshu;
        }
    }

}
