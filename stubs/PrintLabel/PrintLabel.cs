// Stand-in for the raw printing of a firmware file to a Windows printer (a device): it reads the file and records
// which file, and how many bytes, went to which printer in PrintLabel.log under the updater's data folder.
using System;
using System.IO;

namespace SWFWUpdater
{
    public class PrintLabel
    {
        public string sFile;
        public string sPrinter;

        public bool PrintRawFile()
        {
            byte[] data = File.ReadAllBytes(sFile);
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Veltaro", "SWFWUpdater", "PrintLabel.log");
            File.AppendAllText(log, sPrinter + "\t" + sFile + "\t" + data.Length + Environment.NewLine);
            return true;
        }
    }
}
