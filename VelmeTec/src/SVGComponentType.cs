/*
 * Names four kinds of template component: text, shape, image and barcode.
 */
namespace VelmeTec
{
    public enum SVGComponentType
    {
        Text,
        Shape,
        Image,
        Barcode
    }
}
