using System.Data.SqlClient;

namespace ERP
{
    /// <summary>
    /// A connection on PropertyClass.GetConStr for adapters that open and close it themselves.
    /// </summary>
    public class DataBase
    {
        public SqlConnection Conn = new SqlConnection(PropertyClass.GetConStr);
    }
}
