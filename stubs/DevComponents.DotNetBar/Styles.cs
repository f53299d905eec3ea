// Stand-in for DevComponents DotNetBar (served by no registry): the style objects and enums the programs set.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    // Stored settings hold these numbers (OEMButtonColorStyle1); DarkOrange, the highest, is 8.
    public enum eButtonColor { BlueWithBackground, Orange, OrangeWithBackground, Blue, BlueOrb, Magenta, DarkOrange = 8 }
    public enum eDotNetBarStyle { Office2010, Office2007, Metro, VS2005, StyleManagerControlled }
    public enum eColorSchemePart { None, BarCaptionText, BarDockedBorder, BarBackground, BarShadow, BarText, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Square, Rounded }
    public enum eStyleBorderType { Solid }
    public enum eBorderType { SingleLine, RaisedInner }
    public enum eStyleTextAlignment { Near, Center }
    public enum eStyleTextTrimming { None }
    public enum eBackgroundImagePosition { Left }
    public enum eImagePosition { Top }
    public enum eShortcut { F2 }
    public enum eTooltipColor { Office, Office2003 }
    public enum eSuperTabStyle { Office2010BackstageBlue }
    public enum eStyle { Metro, Office2007Black }

    /// <summary>A colour, or a part of the colour scheme, with its alpha.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public byte Alpha { get; set; } = 255;
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The look of a panel; mutated in place.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int BorderWidth { get; set; }
        public int GradientAngle { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public Font Font { get; set; }
        public bool WordWrap { get; set; }
    }

    /// <summary>The background or border of a control; a group panel's frame.</summary>
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public string Class { get; set; }
        public eStyleTextTrimming TextTrimming { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
    }
}
