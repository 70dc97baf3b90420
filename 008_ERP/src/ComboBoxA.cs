using System.Drawing;
using System.Windows.Forms;

namespace ERP
{
    /// <summary>
    /// The owner-drawn combo box of the screens (DrawMode.OwnerDrawVariable): each item shows the
    /// text of its DisplayMember.
    /// </summary>
    public class ComboBoxA : ComboBox
    {
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = Font.Height + 2;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
