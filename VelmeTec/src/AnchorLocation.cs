/*
 * Names three horizontal anchor positions: left, center and right.
 */
namespace VelmeTec
{
    public enum AnchorLocation
    {
        Left,
        Center,
        Right
    }
}
