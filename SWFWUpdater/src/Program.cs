/*
 * Builds the main form, copies the command-line options onto its properties, then runs the form's
 * message loop. Each argument is matched by substring, and its value is the trimmed argument with
 * the option name's length cut off the front, so a value must come in the same argument as its
 * name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWFWUpdater
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The form is created before parsing so each option can be stored on it directly; the
            // raw arguments are also kept, joined with single spaces.
            Form1 frmMain = new Form1();
            frmMain.CmdLine = String.Join(" ", args);
            foreach (string arg in args)
            {
                // The -swver and -lang tests are separate ifs, while the rest form one else-if
                // chain, so one argument can match either of these and also one of the later
                // cases.
                if (arg.Contains("-swver"))
                {
                    // Example: "-swver 2.1" is trimmed, loses its first six characters to give "
                    // 2.1", and is trimmed again to "2.1".
                    string version = arg.Trim().Remove(0, 6).Trim();
                    frmMain.SWCurrentVersion = version;
                }
                if (arg.Contains("-lang"))
                {
                    String language = arg.Trim().Remove(0, 5).Trim();
                    try
                    {
                        short lang = Convert.ToInt16(language);
                        // Only 1 to 18, the Languages values from English to Portuguese, are
                        // accepted; zero, negatives, text or values beyond Int16 fall back to 1.
                        if (lang > 0 && lang <= 18)
                            frmMain.LanguageIn = lang;
                        else
                            frmMain.LanguageIn = 1;
                    }
                    catch
                    { frmMain.LanguageIn = 1; }

                }
                // Repeated -fwver, -fwprinter, -fwcassette and -fwrobot options each append, so
                // their lists fill in the order the arguments appear.
                if (arg.Contains("-fwver"))
                {
                    string version = arg.Trim().Remove(0, 6).Trim();
                    frmMain.FWVersionList.Add(version);
                }
                else if (arg.Contains("-link"))
                {
                    string link = arg.Trim().Remove(0, 5).Trim();
                    // Surrounding double quotes are stripped, so a quoted value is stored without
                    // them.
                    frmMain.UpdateLocation = link.Trim('\"');
                }
                else if (arg.Contains("-fwprinter"))
                {
                    string FWprinterModel = arg.Trim().Remove(0, 10).Trim();
                    frmMain.PrinterList.Add(FWprinterModel.Trim('\"'));
                }
                else if (arg.Contains("-runafter"))
                {
                    string afterUpdate = arg.Trim().Remove(0, 9).Trim();
                    frmMain.RunAfter = afterUpdate.Trim('\"');
                }
                else if (arg.Contains("-fwcassette"))
                {
                    string cassette = arg.Trim().Remove(0, 11).Trim();
                    // Only the exact text "False" gives false; "false", an empty value or anything
                    // else counts as true.
                    if (cassette == "False")
                        frmMain.CassettePrinter.Add(false);
                    else
                        frmMain.CassettePrinter.Add(true);
                }
                else if (arg.Contains("-fwrobot"))
                {
                    string robot = arg.Trim().Remove(0, 8).Trim();
                    if (robot == "False")
                        frmMain.IsRobotAttached.Add(false);
                    else
                        frmMain.IsRobotAttached.Add(true);
                }
                else if (arg.Contains("-quick"))
                {
                    frmMain.QuickCheck = true;
                }
            }

            Application.Run(frmMain);




        }
    }

    /// <summary>
    /// The explicit values fix the int casts at 0, 1 and 2.
    /// </summary>
    public enum UpdateType : int
    {
        None = 0,
        SoftwareMSI = 1,
        Firmware = 2
    };
}
