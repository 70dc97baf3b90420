namespace ERP
{
    /// <summary>The multi-column combo box of 003_DraleVik, under the name 008's screens use.</summary>
    public class MultiColumnComboBox : DraleVik.MultiColumnComboBox
    {
    }
}
