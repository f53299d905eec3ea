// Stand-in for DevComponents DotNetBar (served by no registry): tooltips, and the style manager that
// holds the application's colour style.
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
        }
    }
}

namespace DevComponents.DotNetBar
{
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo()
        {
        }

        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
        }

        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color,
            bool customSize, bool hasPreferredSize, Size size)
            : this(headerText, footerText, bodyText, bodyImage, footerImage, color)
        {
        }

        public string BodyText { get; set; }
        internal string HeaderText { get; set; }
        internal string FooterText { get; set; }
    }

    /// <summary>A tooltip whose text is the header, body and footer of a SuperTooltipInfo.</summary>
    public class SuperTooltip : ToolTip
    {
        public string LicenseKey { get; set; }
        public SuperTooltipInfo DefaultTooltipSettings { get; set; }

        /// <summary>Shows the info over the control and its child controls.</summary>
        public void SetSuperTooltip(Control control, SuperTooltipInfo info)
        {
            string text = info == null ? null : string.Join("\n", new[] { info.HeaderText, info.BodyText, info.FooterText }
                .Where(line => !string.IsNullOrEmpty(line)));
            SetToolTip(control, text);
            foreach (Control child in control.Controls)
                SetSuperTooltip(child, info);
        }
    }
}
