namespace HrManager.HrManager
{
    /// <summary>
    /// ERP's owner-drawn combo box, under the name the HR screens use (inside namespace
    /// HrManager.FrmBaseData, HrManager.ComboBoxA binds to this namespace).
    /// </summary>
    public class ComboBoxA : ERP.ComboBoxA
    {
    }
}
