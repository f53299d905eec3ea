/*
 * Keeps a barcode placeholder's type, DataMatrix size and module size both in fields and as
 * attributes on its desc element, so each setter writes straight into the XML node. A new barcode
 * stores its fields in the constructor and writes them through CreateNode. A loaded one reads them
 * in ParseBarcodeComponent without rewriting the node. The two static maps translate between
 * BarcodeType and the AllBarcodes numbers stored in the file.
 */
using System;
using System.Xml.Linq;

namespace VelmeTec
{
    /// <summary>
    /// The output barcode: a rect placeholder whose desc holds the #Barcode# marker and the
    /// BarcodeType (the AllBarcodes number), DataMatrixSize and ModuleSize attributes. A DataMatrix
    /// with a size other than Default is the custom DataMatrix.
    /// </summary>
    class SVGBarcode : SVGBoxComponent
    {
        private BarcodeType _barcodeType;
        private DataMatrixSize _dataMatrixSize;
        private int _moduleSize;

        public BarcodeType BarcodeType
        {
            get { return _barcodeType; }
            set
            {
                Trace.LogMsg("Set barcode type = " + value);
                _barcodeType = value;
                // The file stores the AllBarcodes number, not the BarcodeType number.
                // DataMatrixCustom is stored as DataMatrix and is told apart only by a size other
                // than Default.
                SetAttribute(SVGAttKey.BarcodeType, SVGElement.Desc, ((int)ToAllBarcodes(value)).ToString());
                // Only the custom DataMatrix has a size of its own.
                if (value == BarcodeType.DataMatrixCustom && _dataMatrixSize == DataMatrixSize.Default)
                    DataMatrixSize = DataMatrixSize.Square10x10;
                else if (value != BarcodeType.DataMatrixCustom)
                    DataMatrixSize = DataMatrixSize.Default;
            }
        }

        public DataMatrixSize DataMatrixSize
        {
            get { return _dataMatrixSize; }
            set
            {
                _dataMatrixSize = value;
                SetAttribute(SVGAttKey.DataMatrixSize, SVGElement.Desc, ((int)value).ToString());
            }
        }

        public int ModuleSize
        {
            get { return _moduleSize; }
            set
            {
                _moduleSize = value;
                SetAttribute(SVGAttKey.ModuleSize, SVGElement.Desc, value.ToString());
            }
        }

        public SVGBarcode(string componentName, BarcodeType barcodeType)
            : base(componentName)
        {
            ComponentType = SVGComponentType.Barcode;
            _barcodeType = barcodeType;
            _dataMatrixSize = (barcodeType == BarcodeType.DataMatrixCustom) ? DataMatrixSize.Square10x10 : DataMatrixSize.Default;
            // Sets fields only: MyXmlNode does not exist yet, so nothing is written until
            // CreateNode. The module size starts from the user's last one.
            _moduleSize = Properties.Settings.Default.LastModuleSize;
        }

        // Builds the element of a new barcode from the fields.
        public XElement CreateNode()
        {
            MyXmlNode = new XElement(Ns + "rect", new XAttribute(SVGAttKey.ID, ComponentName),
                                     new XElement(Ns + SVGElement.Desc, DescFields.Barcode));
            WriteBox();
            SetAttribute(SVGAttKey.Fill, null, Colors.ColorForSVG(AvailColors.Black));
            // Runs after WriteBox. For DataMatrixCustom with a non-default size the BarcodeType
            // setter leaves the size alone, so the next line is what writes that size to the desc.
            BarcodeType = _barcodeType;
            DataMatrixSize = _dataMatrixSize;
            ModuleSize = _moduleSize;
            return MyXmlNode;
        }

        public void ParseBarcodeComponent(XElement xml)
        {
            try
            {
                Trace.LogMsg("Parsing Barcode...");
                MyXmlNode = xml;
                ParseBox(xml);
                _moduleSize = GetAttributeInt32(xml, SVGElement.Desc, SVGAttKey.ModuleSize);
                // The size is read before the type because FromAllBarcodes needs it to tell
                // DataMatrixCustom from DataMatrix. Fields are set directly so the loaded node is
                // not rewritten.
                _dataMatrixSize = (DataMatrixSize)GetAttributeInt32(xml, SVGElement.Desc, SVGAttKey.DataMatrixSize);
                _barcodeType = FromAllBarcodes((AllBarcodes)GetAttributeInt32(xml, SVGElement.Desc, SVGAttKey.BarcodeType), _dataMatrixSize);
                ParseDescFlags(xml);
                Trace.LogMsg(ComponentName + " parsed.");
            }
            catch (Exception ex)
            {
                // A failure keeps the fields read so far and the constructor's values for the
                // rest.
                Excpt.Log(Trace, ex.Message, true);
            }
        }

        // BarcodeType and AllBarcodes share member names but not numbers, so they map by name.
        public static AllBarcodes ToAllBarcodes(BarcodeType barcodeType)
        {
            if (barcodeType == BarcodeType.DataMatrixCustom) return AllBarcodes.DataMatrix;
            // Enum.Parse throws ArgumentException when AllBarcodes has no member of that name.
            return (AllBarcodes)Enum.Parse(typeof(AllBarcodes), barcodeType.ToString());
        }

        public static BarcodeType FromAllBarcodes(AllBarcodes barcode, DataMatrixSize size)
        {
            if (barcode == AllBarcodes.DataMatrix && size != DataMatrixSize.Default) return BarcodeType.DataMatrixCustom;
            BarcodeType barcodeType;
            // An AllBarcodes member with no BarcodeType of the same name falls back to DataMatrix.
            // For example, DataMatrix with size Square10x10 gives DataMatrixCustom, and with
            // Default it gives DataMatrix.
            return Enum.TryParse(barcode.ToString(), out barcodeType) ? barcodeType : BarcodeType.DataMatrix;
        }
    }
}
