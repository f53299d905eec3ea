/*
 * Holds element names: the standard title, tspan, desc and image, plus three names prefixed with
 * desc_.
 */
namespace VelmeTec
{
    public static class SVGElement
    {
        // Element names available in svg
        public const string Title = "title";
        public const string Tspan = "tspan";
        public const string Desc = "desc";
        /// <summary>
        /// XML element names are case-sensitive, so these must match the template exactly.
        /// </summary>
        public const string DescTextList = "desc_TextList";
        public const string DescShapesList = "desc_ShapeList";
        public const string DescImagesList = "desc_ImageList";
        public const string Image = "image";
    }
}
