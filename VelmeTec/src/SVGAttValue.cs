/*
 * Holds SVG attribute values: the text-anchor keywords, two font weights and a zero string.
 */
namespace VelmeTec
{
    public static class SVGAttValue
    {
        public const string Center = "middle";
        public const string Left = "start";
        public const string Right = "end";
        public const string Bold = "bold";
        public const string Normal = "normal";
        public const string Zero = "0";
    }
}
