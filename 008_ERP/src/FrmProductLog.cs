/*
 * Declares a callback signature taking one bool and returning nothing.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ERP
{
    public delegate void CheckBoxClickedHandler(bool state);
}
