using System.Data;
using System.Data.SqlClient;

namespace DatabaseConnection
{
    /// <summary>
    /// One shared connection on PropertyClass.GetConStr and the helpers that run statements on it.
    /// </summary>
    public class UserData
    {
        public static SqlConnection connstr = new SqlConnection(ERP.PropertyClass.GetConStr);

        /// <summary>
        /// Runs a statement on the connection, opening it if it is closed and closing it again.
        /// </summary>
        public static void SqlCmd(string sql, SqlConnection conn)
        {
            bool wasClosed = conn.State == ConnectionState.Closed;
            if (wasClosed) conn.Open();
            try
            {
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
            finally
            {
                if (wasClosed) conn.Close();
            }
        }

        /// <summary>
        /// Returns a reader on a connection of its own (callers do not close their readers, so the
        /// shared connection stays free); the connection closes with the reader.
        /// </summary>
        public static SqlDataReader SqlReader(string sql, SqlConnection conn)
        {
            SqlConnection readerConn = new SqlConnection(ERP.PropertyClass.GetConStr);
            readerConn.Open();
            return new SqlCommand(sql, readerConn).ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}

namespace ERP.DatabaseConnection
{
    /// <summary>
    /// The same shared connection, as code inside namespace ERP names it.
    /// </summary>
    public class UserData : global::DatabaseConnection.UserData
    {
    }
}
