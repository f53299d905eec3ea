/*
 * Vertical move direction whose values are signed steps, so adding one to an index shifts an item.
 */
namespace VelmeTec
{
    public enum MoveDirection
    {
        /// <summary>
        /// For example, index 3 plus Up gives 2 and plus Down gives 4.
        /// </summary>
        Up = -1,
        Down = 1
    }
}
