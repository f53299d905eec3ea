// Stand-in for DevComponents DotNetBar (served by no registry): a message box that shows <br/> as a line break.
using System;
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
                Label label = new Label { Text = (text ?? "").Replace("<br/>", "\n"), Location = new Point(12, 12) };
                label.Size = TextRenderer.MeasureText(label.Text, label.Font, new Size(600, 0), TextFormatFlags.WordBreak) + new Size(4, 4);
                box.Controls.Add(label);
                DialogResult[] results = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                    : buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                    : new[] { DialogResult.OK };
                // The buttons sit in a row below the text, right-aligned.
                int width = Math.Max(label.Width, results.Length * 81 - 6);
                int top = label.Bottom + 12;
                for (int i = 0; i < results.Length; i++)
                    box.Controls.Add(new Button { Text = results[i].ToString(), DialogResult = results[i], Size = new Size(75, 23),
                                                  Location = new Point(12 + width - (results.Length - i) * 81 + 6, top) });
                box.ClientSize = new Size(width + 24, top + 35);
                box.AcceptButton = (Button)box.Controls[1];
                return owner == null ? box.ShowDialog() : box.ShowDialog(owner);
            }
        }
    }
}
