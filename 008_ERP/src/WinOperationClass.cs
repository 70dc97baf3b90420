using System.Data;
using System.Windows.Forms;

namespace ERP
{
    /// <summary>
    /// Form helpers shared by the screens.
    /// </summary>
    public class WinOperationClass
    {
        SqlBaseClass G_SqlClass = new SqlBaseClass();

        /// <summary>
        /// Runs the query and binds its rows to the combo box.
        /// </summary>
        public void BindComboBox(string sql, ComboBox combo, string displayMember, string valueMember)
        {
            DataSet ds = G_SqlClass.GetDs(sql);
            if (ds == null) return;
            combo.DataSource = ds.Tables[0];
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
        }
    }
}
