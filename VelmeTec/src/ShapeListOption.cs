namespace VelmeTec
{
    /// <summary>
    /// One entry of a colour-block list, serialised into desc_ShapeList. color is an SVG colour
    /// (Colors.ColorForSVG); slideType 0 means not set.
    /// </summary>
    public class ShapeListOption
    {
        public string name { get; set; }
        public string color { get; set; }
        public int copies { get; set; }
        public int slideType { get; set; }
    }
}
