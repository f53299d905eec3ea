using System;
using System.Windows.Forms;

namespace VelmeTec
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Tracing must be set up before Form1 logs anything. The log lies under
            // CommonApplicationData\<CompanyName>\<ProductName>, as the updater's does.
            string programDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" +
                                     Application.CompanyName + "\\" + Application.ProductName;
            TracerST.Instance.SetupTraceSource("VelmeTec", programDataPath + "\\", "VelmeTec.log");
            TracerST.Instance.LogMsg("Starting VelmeTec " + Application.ProductVersion);

            Application.Run(new Form1());
        }
    }
}
