using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelmeTec
{
    /**************************************************
     *  The cassette types offered in comboBoxExCassetteType. The combo shows type and description
     *  and takes size (the printable area in preview pixels) as its value. The type names are the
     *  ones Form1 maps to the SizeNOffset settings.
     */
    public class CassetteTypesSource : BindingSource
    {
        public class CassetteTypeItem
        {
            public string type { get; set; }
            public string description { get; set; }
            public Size size { get; set; }
        }

        public CassetteTypesSource(IContainer container)
            : base(container)
        {
            // The preview of a cassette template has this size, so each must fit the top panel.
            Add(new CassetteTypeItem { type = "Size 1", description = "Printable area 250 x 110", size = new Size(250, 110) });
            Add(new CassetteTypeItem { type = "Size 2", description = "Printable area 250 x 90", size = new Size(250, 90) });
            Add(new CassetteTypeItem { type = "Size 3", description = "Printable area 220 x 110", size = new Size(220, 110) });
            Add(new CassetteTypeItem { type = "Size 4", description = "Printable area 280 x 120", size = new Size(280, 120) });
        }
    }
}
