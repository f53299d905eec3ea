namespace VelmeTec
{
    /// <summary>
    /// One row of the barcode input, barcode output or log list: a component name, and for input
    /// rows whether the field is locked. The template keeps the lists as order numbers in each
    /// component's desc (BarcodeIn, BarcodeOut, Log, Locked).
    /// </summary>
    public class BarcodeListItem
    {
        public string Name { get; set; }
        public bool Locked { get; set; }
    }
}
