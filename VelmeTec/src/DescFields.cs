namespace VelmeTec
{
    /// <summary>
    /// Markers are wrapped in # to tell them from plain text; ShapeList's marker reads ColorBlock,
    /// not ShapeList.
    /// </summary>
    public static class DescFields
    {
        /// <summary>
        /// Description denoting a barcode. 
        /// </summary>
        public const string Barcode = "#Barcode#";
        /// <summary>
        /// Description denoting a list of images to be attached to a desc element by the name of desc_ImageList
        /// </summary>
        public const string ImageList = "#Image#";
        /// <summary>
        /// Description denoting a list of shapes to be attached to a desc element by the name of desc_ShapeList
        /// </summary>
        public const string ShapeList = "#ColorBlock#";
    }
}
