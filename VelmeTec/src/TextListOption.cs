namespace VelmeTec
{
    /// <summary>
    /// One entry of a text list, serialised into desc_TextList. The lower-case member names are the
    /// element names in the template files.
    /// </summary>
    public class TextListOption
    {
        public string name { get; set; }
        public int copies { get; set; }
        public int slideType { get; set; }
    }
}
