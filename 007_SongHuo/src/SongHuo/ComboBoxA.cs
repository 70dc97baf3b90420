namespace SongHuo
{
    /// <summary>
    /// ERP's owner-drawn combo box, under the name the delivery screens use.
    /// </summary>
    public class ComboBoxA : ERP.ComboBoxA
    {
    }
}
