using System.Drawing;
using System.Windows.Forms;

namespace VelmeTec
{
    /**************************************************
     *  Drop-down list of the installed font families, each name drawn in its own font
     */
    public class FontComboBox : ComboBox
    {
        public FontComboBox()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
            foreach (FontFamily family in FontFamily.Families)
            {
                Items.Add(family.Name);
            }
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = ItemHeight;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                string name = Items[e.Index].ToString();
                // A family without a regular style cannot make a Font, so it is drawn in the
                // combo's own font.
                using (var family = new FontFamily(name))
                using (Font font = family.IsStyleAvailable(FontStyle.Regular) ? new Font(family, Font.Size) : (Font)Font.Clone())
                using (var brush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(name, font, brush, e.Bounds.X, e.Bounds.Y);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
