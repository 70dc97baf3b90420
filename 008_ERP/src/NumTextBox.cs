using System.Windows.Forms;

namespace ERP
{
    /// <summary>
    /// A text box for numbers: it takes only digits, '.', Backspace and Enter.
    /// </summary>
    public class NumTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
