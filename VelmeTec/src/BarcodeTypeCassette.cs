/*
 * Lists three two-dimensional barcode kinds whose names and implicit values 0 to 2 match the first
 * three BarcodeType members.
 */
namespace VelmeTec
{
    public enum BarcodeTypeCassette
    {
        DataMatrix,
        DataMatrixCustom,
        QRCode,
    }
}
