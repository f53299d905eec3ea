/*
 * Two shape kinds whose Description texts pair rectangle with square and ellipse with circle.
 */
using System.ComponentModel;

namespace VelmeTec
{
    public enum ShapeTypes
    {
        [Description("SquareRectangle")] 
        Rectangle,
        [Description("CircleEllipse")] 
        Ellipse,
    }
}
