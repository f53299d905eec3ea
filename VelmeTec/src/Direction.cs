/*
 * Two-member vertical direction with implicit values Up = 0 and Down = 1.
 */
namespace VelmeTec
{
    public enum Direction
    {
        Up,
        Down
    }
}
