/*
 * Models a rectangle or ellipse as fields (top-left location, size, colour, fill, line thickness)
 * and mirrors every field change into its XML node through the setters. WriteGeometry is the
 * single place that turns location and size into either x/y/width/height or cx/cy/rx/ry. Changing
 * the type therefore renames the element and clears the old geometry before rewriting it. A new
 * shape gets its node from CreateNode. A loaded one fills its fields from the node in
 * ParseShapeComponent, converting the ellipse centre and radii back to corner and size.
 */
using System;
using System.ComponentModel; // BindingList<>
using System.Xml.Linq;

namespace VelmeTec
{
    /// <summary>
    /// A rectangle (rect) or ellipse component. The location is the top left corner for both, so an
    /// ellipse is written as its centre and radii. With list entries it is a colour-block list:
    /// desc holds the #ColorBlock# marker and desc_ShapeList the entries.
    /// </summary>
    class SVGShape : SVGComponent
    {
        /// <summary>
        /// Holds the entries of a colour-block list; they reach desc_ShapeList only through
        /// SaveShapesListToSVG.
        /// </summary>
        public readonly BindingList<ShapeListOption> ShapesListOptionList;

        private ShapeTypes _shapeType;
        private int _locationX;
        private int _locationY;
        private int _sizeX;
        private int _sizeY;
        private AvailColors _color;
        private bool _fill;
        private int _lineThickness;

        /// <summary>
        /// Set by SVGTemplate.SetListView, and by parsing when entries exist; parsing never sets it
        /// back to false.
        /// </summary>
        public bool ListView { get; set; }

        public ShapeTypes ShapeType
        {
            get { return _shapeType; }
            set
            {
                Trace.LogMsg("Set shape type = " + value);
                _shapeType = value;
                MyXmlNode.Name = Ns + ElementName(value);
                // All eight geometry attributes are cleared first. Otherwise a rectangle turned
                // into an ellipse would keep its x, y, width and height next to the new cx, cy, rx
                // and ry.
                foreach (string key in new[] { SVGAttKey.X, SVGAttKey.Y, SVGAttKey.Width, SVGAttKey.Height, SVGAttKey.Cx, SVGAttKey.Cy, SVGAttKey.Rx, SVGAttKey.Ry })
                    SetAttribute(key, null, null);
                WriteGeometry();
            }
        }

        public override int LocationX
        {
            get { return _locationX; }
            set { _locationX = value; WriteGeometry(); }
        }

        public override int LocationY
        {
            get { return _locationY; }
            set { _locationY = value; WriteGeometry(); }
        }

        public int SizeX
        {
            get { return _sizeX; }
            set { _sizeX = value; WriteGeometry(); }
        }

        public int SizeY
        {
            get { return _sizeY; }
            set { _sizeY = value; WriteGeometry(); }
        }

        public AvailColors Color
        {
            get { return _color; }
            set
            {
                Trace.LogMsg("Set shape color = " + Colors.ColorForSVG(value));
                _color = value;
                // Fill and stroke always get the same colour; parsing reads the colour back from
                // fill only.
                SetAttribute(SVGAttKey.Fill, null, Colors.ColorForSVG(value));
                SetAttribute(SVGAttKey.Stroke, null, Colors.ColorForSVG(value));
            }
        }

        // An unfilled shape keeps its fill colour at opacity 0, so only the outline shows.
        public bool Fill
        {
            get { return _fill; }
            set
            {
                _fill = value;
                // Null clears the attribute, so a filled shape carries no fill-opacity at all.
                SetAttribute(SVGAttKey.FillOpacity, null, value ? null : SVGAttValue.Zero);
            }
        }

        public int LineThickness
        {
            get { return _lineThickness; }
            set
            {
                _lineThickness = value;
                SetAttribute(SVGAttKey.StrokeWidth, null, value.ToString());
            }
        }

        public SVGShape(string componentName, ShapeTypes shapeType)
            : base(componentName)
        {
            ComponentType = SVGComponentType.Shape;
            _shapeType = shapeType;
            _sizeX = 40;
            _sizeY = 20;
            _color = AvailColors.Black;
            _fill = true;
            // A new shape starts as 40 x 20 at 0,0, black, filled and one unit wide;
            // AddShapeComponent then centres it.
            _lineThickness = 1;
            ShapesListOptionList = new BindingList<ShapeListOption>();
        }

        public static string ElementName(ShapeTypes shapeType)
        {
            return (shapeType == ShapeTypes.Ellipse) ? "ellipse" : "rect";
        }

        // Builds the element of a new shape from the fields.
        public XElement CreateNode()
        {
            // The node comes first because WriteGeometry and the setters below write nothing while
            // MyXmlNode is null. The desc starts empty.
            MyXmlNode = new XElement(Ns + ElementName(_shapeType), new XAttribute(SVGAttKey.ID, ComponentName),
                                     new XElement(Ns + SVGElement.Desc));
            WriteGeometry();
            Color = _color;
            Fill = _fill;
            LineThickness = _lineThickness;
            ShowHideCheckbox = _ShowHideCheckbox;
            HideByDefault = _HideByDefault;
            return MyXmlNode;
        }

        public void ParseShapeComponent(XElement xml)
        {
            try
            {
                Trace.LogMsg("Parsing Shape...");
                MyXmlNode = xml;
                // Any element not named ellipse is read as a rectangle. Example: cx 30, cy 15, rx
                // 20, ry 10 give location 10,5 and size 40 x 20.
                if (xml.Name.LocalName == "ellipse")
                {
                    _shapeType = ShapeTypes.Ellipse;
                    int rx = GetAttributeInt32(xml, null, SVGAttKey.Rx);
                    int ry = GetAttributeInt32(xml, null, SVGAttKey.Ry);
                    _locationX = GetAttributeInt32(xml, null, SVGAttKey.Cx) - rx;
                    _locationY = GetAttributeInt32(xml, null, SVGAttKey.Cy) - ry;
                    _sizeX = rx * 2;
                    _sizeY = ry * 2;
                }
                else
                {
                    _shapeType = ShapeTypes.Rectangle;
                    _locationX = GetAttributeInt32(xml, null, SVGAttKey.X);
                    _locationY = GetAttributeInt32(xml, null, SVGAttKey.Y);
                    _sizeX = GetAttributeInt32(xml, null, SVGAttKey.Width);
                    _sizeY = GetAttributeInt32(xml, null, SVGAttKey.Height);
                }
                _color = Colors.ColorInSVG(GetAttributeString(xml, null, SVGAttKey.Fill));
                // A missing fill-opacity counts as filled; only the exact Zero value means an
                // outline only.
                _fill = GetAttributeString(xml, null, SVGAttKey.FillOpacity) != SVGAttValue.Zero;
                _lineThickness = GetAttributeInt32(xml, null, SVGAttKey.StrokeWidth);
                ParseDescFlags(xml);
                // Entries are read after the flags, and a non-empty list turns the list view on.
                ParseList(xml, SVGElement.DescShapesList, ShapesListOptionList);
                if (ShapesListOptionList.Count > 0) ListView = true;
                Trace.LogMsg(ComponentName + " parsed.");
            }
            catch (Exception ex)
            {
                Excpt.Log(Trace, ex.Message, true);
            }
        }

        public void SaveShapesListToSVG()
        {
            SaveListToSVG(SVGElement.DescShapesList, ShapesListOptionList, DescFields.ShapeList);
        }

        private void WriteGeometry()
        {
            // Before CreateNode or parsing there is no node, so the setters only store fields.
            if (MyXmlNode == null) return;
            if (_shapeType == ShapeTypes.Ellipse)
            {
                // Halves use integer division. Size 41 x 21 at 10,5 writes cx 30, cy 15, rx 20, ry
                // 10, which reads back as 40 x 20, so odd sizes lose one on reload.
                SetAttribute(SVGAttKey.Cx, null, (_locationX + _sizeX / 2).ToString());
                SetAttribute(SVGAttKey.Cy, null, (_locationY + _sizeY / 2).ToString());
                SetAttribute(SVGAttKey.Rx, null, (_sizeX / 2).ToString());
                SetAttribute(SVGAttKey.Ry, null, (_sizeY / 2).ToString());
            }
            else
            {
                SetAttribute(SVGAttKey.X, null, _locationX.ToString());
                SetAttribute(SVGAttKey.Y, null, _locationY.ToString());
                SetAttribute(SVGAttKey.Width, null, _sizeX.ToString());
                SetAttribute(SVGAttKey.Height, null, _sizeY.ToString());
            }
        }
    }
}
