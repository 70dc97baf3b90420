// Stand-in for DevComponents DotNetBar (DevComponents.DotNetBar2.dll), a commercial WinForms control
// library: only Office2007Form, the base class FrmGroupEdit uses, drawn as a plain Form.
namespace DevComponents.DotNetBar
{
    public class Office2007Form : System.Windows.Forms.Form
    {
    }
}
