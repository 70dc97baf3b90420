namespace ERP
{
    /// <summary>
    /// Helpers the screens of every part share.
    /// </summary>
    public class CommonUse
    {
    }
}
