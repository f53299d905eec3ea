using System.Xml.Linq;

namespace VelmeTec
{
    /// <summary>
    /// A component placed by the x, y, width and height attributes of its own element: the image and
    /// the barcode. New ones are 40 x 40.
    /// </summary>
    abstract class SVGBoxComponent : SVGComponent
    {
        private int _locationX;
        private int _locationY;
        private int _sizeX = 40;
        private int _sizeY = 40;

        protected SVGBoxComponent(string componentName)
            : base(componentName)
        {
        }

        public override int LocationX
        {
            get { return _locationX; }
            set { _locationX = value; SetAttribute(SVGAttKey.X, null, value.ToString()); }
        }

        public override int LocationY
        {
            get { return _locationY; }
            set { _locationY = value; SetAttribute(SVGAttKey.Y, null, value.ToString()); }
        }

        public int SizeX
        {
            get { return _sizeX; }
            set { _sizeX = value; SetAttribute(SVGAttKey.Width, null, value.ToString()); }
        }

        public int SizeY
        {
            get { return _sizeY; }
            set { _sizeY = value; SetAttribute(SVGAttKey.Height, null, value.ToString()); }
        }

        // Writes the box of a new component into its element.
        protected void WriteBox()
        {
            LocationX = _locationX;
            LocationY = _locationY;
            SizeX = _sizeX;
            SizeY = _sizeY;
        }

        protected void ParseBox(XElement xml)
        {
            _locationX = GetAttributeInt32(xml, null, SVGAttKey.X);
            _locationY = GetAttributeInt32(xml, null, SVGAttKey.Y);
            _sizeX = GetAttributeInt32(xml, null, SVGAttKey.Width);
            _sizeY = GetAttributeInt32(xml, null, SVGAttKey.Height);
        }
    }
}
