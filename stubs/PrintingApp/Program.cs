// Stand-in for the label printing application (not available here): started by the designer's Preview
// with the template file and the printer, it records both and shows them in a window.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PrintingApp
{
    static class Program
    {
        /// <summary>
        /// args: the template's SVG file and the printer. Appends "file TAB printer" to received.txt beside
        /// the exe, then shows them until the window is closed.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string template = args.Length > 0 ? args[0] : "";
            string printer = args.Length > 1 ? args[1] : "";
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "received.txt"),
                template + "\t" + printer + Environment.NewLine);

            Application.EnableVisualStyles();
            Form form = new Form { Text = Application.ProductName, ClientSize = new Size(480, 90) };
            form.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(10),
                Text = "Template: " + template + Environment.NewLine + "Printer: " + printer
            });
            Application.Run(form);
        }
    }
}
