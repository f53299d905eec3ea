namespace VelmeTec
{
    /// <summary>
    /// Colors supported in SVG Template.
    /// NOTE: This enum is associated with several methods throughout the code. 
    /// </summary>
    public enum AvailColors
    {
        /// <summary>
        /// Numbers are explicit and start at 0, so int casts stay stable.
        /// </summary>
        Black = 0,
        Cyan = 1,
        Magenta = 2,
        Yellow = 3,

        Red = 4,
        Green = 5,
        Purple = 6
    }
}
