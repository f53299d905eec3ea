/*
 * Enumerates Data Matrix symbol sizes as a Default entry, square sizes, then rectangular sizes,
 * with rows by columns given in each name.
 */
namespace VelmeTec
{
    /// <summary>
    /// Sizes of Data Matrix barcodes officially supported by LORSATO. 
    /// </summary>
    public enum DataMatrixSize
    {
        /// <summary>
        /// Default has value 0, so an unset field of this type reads as Default.
        /// </summary>
        Default,
        Square10x10,
        Square12x12,
        Square14x14,
        Square16x16,
        Square18x18,
        Square20x20,
        Square22x22,
        Square24x24,
        Square26x26,
        Square32x32,
        Square36x36,
        Square40x40,
        Square44x44,
        Square48x48,
        Square52x52,
        Square64x64,
        Square72x72,
        Square80x80,
        Square88x88,
        Square96x96,
        Square104x104,
        Square120x120,
        Square132x132,
        Square144x144,
        /// <summary>
        /// Values are positional: the squares take 1 to 24 and Rectangle8x18 is 25, so inserting a
        /// member shifts every later number.
        /// </summary>
        Rectangle8x18,
        Rectangle8x32,
        Rectangle12x26,
        Rectangle12x36,
        Rectangle16x36,
        Rectangle16x48
    }
}
