// Stand-in for DevComponents DotNetBar (served by no registry): a message box that shows <br/> as a line break.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(null, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text) { return Show(owner, text, "", MessageBoxButtons.OK); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK); }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            using (Form box = new Form())
            {
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = box.MaximizeBox = box.ShowInTaskbar = false;
                box.AutoSize = true;
                box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                box.Padding = new Padding(12);
                FlowLayoutPanel layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
                layout.Controls.Add(new Label { Text = (text ?? "").Replace("<br/>", "\n"), AutoSize = true, MaximumSize = new Size(600, 0) });
                FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                DialogResult[] results = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                    : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                    : buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                    : new[] { DialogResult.OK };
                foreach (DialogResult result in results)
                    row.Controls.Add(new Button { Text = result.ToString(), DialogResult = result });
                layout.Controls.Add(row);
                box.Controls.Add(layout);
                box.AcceptButton = (Button)row.Controls[0];
                return owner == null ? box.ShowDialog() : box.ShowDialog(owner);
            }
        }
    }
}
