/*
 * Gathers attribute names as string constants: standard SVG geometry, paint and text keys, an href
 * key, and custom template keys for barcodes, numbering, editing and cassettes.
 */
namespace VelmeTec
{
    public static class SVGAttKey
    {
        // Recurring attribute keys
        public const string ID = "id";
        public const string FontFamily = "font-family";
        public const string X = "x";
        public const string Cx = "cx";
        public const string Y = "y";
        public const string Cy = "cy";
        public const string Width = "width";
        public const string Height = "height";
        /// <summary>
        /// In SVG, rx and ry are corner radii on rectangles and the two radii on ellipses.
        /// </summary>
        public const string Rx = "rx";
        public const string Ry = "ry";
        public const string Fill = "fill";
        public const string FillOpacity = "fill-opacity";
        /// <summary>
        /// TextOpacity maps to the general opacity attribute, not fill-opacity, so it fades the
        /// whole element, including its stroke.
        /// </summary>
        public const string TextOpacity = "opacity";
        public const string Stroke = "stroke";
        public const string StrokeWidth = "stroke-width";
        public const string FontSize = "font-size";
        public const string FontWeight = "font-weight";
        /// <summary>
        /// SVG text-anchor takes keywords such as start, middle and end.
        /// </summary>
        public const string TextAnchor = "text-anchor";

        // Inkscape attribute keys
        public const string Href = "href";

        // LORSATO Template attribute keys
        public const string BarcodeType = "BarcodeType";
        public const string Number = "Number";
        public const string EnableCheckBox = "EnableCheckBox";
        public const string HideByDefault = "HideByDefault";
        public const string EnableEdit = "EnableEdit";
        public const string MaxNumChars = "MaxNumChars";
        public const string DateStyle = "DateStyle";
        /// <summary>
        /// Incrementing, PadWithZeros, MaxValue and MinValue are camelCase, while the other
        /// template keys are PascalCase. XML attribute names are case-sensitive, so each string
        /// must match the template exactly.
        /// </summary>
        public const string Incrementing = "incrementing";
        public const string PadWithZeros = "padWithZeros";
        public const string MaxValue = "maxValue";
        public const string MinValue = "minValue";
        public const string BarcodeIn = "BarcodeIn";
        public const string BarcodeOut = "BarcodeOut";
        public const string Log = "Log";
        public const string Locked = "Locked";
        public const string DataMatrixSize = "DataMatrixSize";
        public const string ModuleSize = "ModuleSize";
        public const string CassetteType = "CassetteType";
        public const string CassetteTypeOffset = "CassetteTypeOffset";
    }
}
