/*
 * Lists six barcode symbologies, including a plain and a custom Data Matrix variant.
 */
namespace VelmeTec
{
    public enum BarcodeType
    {
        DataMatrix,
        DataMatrixCustom,
        QRCode,
        Code39,
        Code128,
        Code2Of5Interleaved,
    }
}
