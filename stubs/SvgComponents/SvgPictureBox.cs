// Stand-in for SvgComponents (served by no registry): a picture box that draws an SVG document.
using System.Windows.Forms;
using Svg;

namespace SvgComponents
{
    /// <summary>Draws Surface, the template's SVG, over the picture box; the Svg package renders it.</summary>
    public class SvgPictureBox : PictureBox
    {
        SvgDocument _surface;

        /// <summary>The document shown; null shows nothing. Setting it redraws the box.</summary>
        public SvgDocument Surface
        {
            get { return _surface; }
            set
            {
                _surface = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (_surface != null)
                _surface.Draw(pe.Graphics);
        }
    }
}
