namespace VelmeTec
{
    /// <summary>
    /// One entry of an image list, serialised into desc_ImageList. path is the bare file name in the
    /// template folder; slideType 0 means not set.
    /// </summary>
    public class ImagesListOption
    {
        public string name { get; set; }
        public string path { get; set; }
        public int copies { get; set; }
        public int slideType { get; set; }
    }
}
