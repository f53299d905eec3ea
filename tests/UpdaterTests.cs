/*
 * Exercises the updater end to end against a local UpdateSite: quick-check exit codes come from
 * child processes, while window texts, message boxes, chosen firmware files, logging and argument
 * parsing come from in-process runs. xUnit builds a new instance per test, so each test gets a
 * fresh site. Logs, the Updates folder and files beside the executable are shared, so tests delete
 * what they will read before they start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests
{
    public class UpdaterTests
    {
        readonly UpdateSite _site = new UpdateSite();

        string[] Args(string swver, params string[] more)
        {
            return new[] { "-swver" + swver, "-link" + _site.Manifest }.Concat(more).ToArray();
        }

        /// <summary>
        /// One printer is described by four switches; repeating the group adds more printers, each
        /// matched by position.
        /// </summary>
        static readonly string[] PrinterA = { "-fwver1.50", "-fwprinterPrinter A", "-fwcassetteFalse", "-fwrobotFalse" };

        [Fact]
        public void QuickCheckExitsWithWhatNeedsUpdating()
        {
            // Expected codes: software behind with no printers gives 3, software and firmware
            // behind gives 2, only firmware behind gives 4, nothing behind gives 1, and a manifest
            // that cannot be read gives 0.
            Assert.Equal(3, Updater.Process(Args("2.1.0.0", "-quick")));
            Assert.Equal(2, Updater.Process(Args("2.1.0.0", PrinterA.Concat(new[] { "-quick" }).ToArray())));
            Assert.Equal(4, Updater.Process(Args("2.2.0.0", PrinterA.Concat(new[] { "-quick" }).ToArray())));
            Assert.Equal(1, Updater.Process(Args("2.2.0.0", "-quick")));
            Assert.Equal(0, Updater.Process("-swver2.2.0.0", "-link" + Path.Combine(_site.Folder, "missing.xml"), "-quick"));
            // Firmware only, no -swver.
            Assert.Equal(4, Updater.Process(new[] { "-link" + _site.Manifest }.Concat(PrinterA).Concat(new[] { "-quick" }).ToArray()));
        }

        [Fact]
        public void WindowShowsTheUpdatesInTheChosenLanguage()
        {
            string culture = null, title = null, message = null;
            bool canUpdate = false;
            Updater.Main(Args("2.1.0.0", PrinterA.Concat(new[] { "-lang3" }).ToArray()), w =>
            {
                // Read inside the step, on the UI thread where Main runs, after -lang3 has taken
                // effect.
                culture = Thread.CurrentThread.CurrentUICulture.Name;
                title = Updater.Text(w, "labelXTitle");
                message = Updater.Text(w, "panelExMessage");
                canUpdate = Updater.Enabled(w, "buttonXUpdate");
                return true;
            });
            Assert.Equal("de-DE", culture);
            Assert.Equal("Updates are available", title);
            Assert.Contains("<b>Software update available</b>", message);
            Assert.Contains("Current version: 2.1.0.0", message);
            Assert.Contains("Firmware update available -> Printer A</b>", message);
            Assert.Contains("Update version: 1.75", message);
            Assert.True(canUpdate);

            // Software current and no printers given: the title says up to date, and Update is
            // disabled.
            Updater.Main(Args("2.2.0.0"), w =>
            {
                title = Updater.Text(w, "labelXTitle");
                canUpdate = Updater.Enabled(w, "buttonXUpdate");
                return true;
            });
            Assert.Equal("Your software and firmware are up to date", title);
            Assert.False(canUpdate);

            // A manifest path that does not exist makes the message start with the failure text
            // and disables Update.
            Updater.Main(new[] { "-swver2.1.0.0", "-link" + Path.Combine(_site.Folder, "missing.xml") }, w =>
            {
                message = Updater.Text(w, "panelExMessage");
                canUpdate = Updater.Enabled(w, "buttonXUpdate");
                return true;
            });
            Assert.StartsWith("Unable to check for updates", message);
            Assert.False(canUpdate);
        }

        [Fact]
        public void EachChangeLinkShowsItsDetailsFromTheManifest()
        {
            // Between steps, boxTimer answers each box, and the step timer waits until no box is
            // open, so the recorded boxes come in link order.
            var boxes = Updater.Main(Args("2.1.0.0"),
                w => { Updater.ClickLink(w, "SWChanges"); return true; },
                w => { Updater.ClickLink(w, "FWChanges"); return true; },
                w => { Updater.ClickLink(w, "FWCasChanges"); return true; },
                w => { Updater.ClickLink(w, "FWCasRobotChanges"); return true; });
            Assert.Equal(new[]
            {
                new KeyValuePair<string, string>("Software Update Changes", "Version 2.2.0\n- change one"),
                new KeyValuePair<string, string>("Firmware Update Changes", "Firmware notes"),
                new KeyValuePair<string, string>("Firmware Update Changes", "Cassette notes"),
                new KeyValuePair<string, string>("Firmware Update Changes", "Autoloader notes"),
            }, boxes);
        }

        [Fact]
        public void UpdateSendsEachPrintersFirmwareEvenWhenTwoShareAZip()
        {
            string printed = Path.Combine(Updater.DataFolder, "PrintLabel.log");
            // Clears the print log and any extracted firmware folder, so this run must extract
            // again and write fresh lines.
            File.Delete(printed);
            if (Directory.Exists(Path.Combine(Updater.DataFolder, "Updates", "FW_1.75")))
                Directory.Delete(Path.Combine(Updater.DataFolder, "Updates", "FW_1.75"), true);
            // Printer A at 1.50 and Printer B at 1.60 are both below 1.75, so both get
            // FW_1.75.zip, and each must still get its own log line.
            var boxes = Updater.Main(Args("2.2.0.0", PrinterA.Concat(new[] { "-fwver1.60", "-fwprinterPrinter B", "-fwcassetteFalse", "-fwrobotFalse" }).ToArray()),
                Updater.ClickUpdate());
            Assert.Equal("Update Complete", boxes.Single().Key);
            string[] lines = File.ReadAllLines(printed);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("Printer A\t", lines[0]);
            Assert.StartsWith("Printer B\t", lines[1]);
            // Backslashes are normalised so the check holds whichever path separator the updater
            // writes.
            Assert.All(lines, l => Assert.EndsWith("fw175.fzp\t7", l.Replace('\\', '/')));

            // Firmware only, no -swver.
            File.Delete(printed);
            boxes = Updater.Main(new[] { "-link" + _site.Manifest }.Concat(PrinterA).ToArray(), Updater.ClickUpdate());
            Assert.Equal("Update Complete", boxes.Single().Key);
            Assert.StartsWith("Printer A\t", File.ReadAllLines(printed).Single());
        }

        [Fact]
        public void UpdateInstallsTheSoftwareWithMsiexecThenStartsRunAfter()
        {
            // Each start of msiexec.exe from the test folder is expected to add one tab-separated
            // line here: first the install with /passive and /norestart, then the run-after start
            // with no arguments.
            string installed = Path.Combine(Updater.Folder, "msiexec.log");
            File.Delete(installed);
            // The program to start afterwards is the msiexec stand-in too, so its start is recorded beside the install.
            var boxes = Updater.Main(Args("2.1.0.0", "-runafter\"" + Path.Combine(Updater.Folder, "msiexec.exe") + "\""),
                Updater.ClickUpdate());
            Assert.Equal("Update Complete", boxes.Single().Key);
            // Polls for up to 10 seconds (100 × 100 ms), since the run-after program is started
            // without waiting for it.
            for (int wait = 0; wait < 100 && (!File.Exists(installed) || File.ReadAllLines(installed).Length < 2); wait++) Thread.Sleep(100);
            string[] lines = File.ReadAllLines(installed);
            Assert.Equal(2, lines.Length);
            Assert.Matches("^/i\t.*SW_2\\.2\\.0.VelmeTecSetup\\.msi\t/passive\t/norestart$", lines[0]);
            Assert.Equal("", lines[1]);
            Assert.True(File.Exists(Path.Combine(Updater.DataFolder, "Updates", "SW_2.2.0", "VelmeTecSetup.msi")));

            // The installer fails (the stand-in cannot write its log and exits with an error): only the error is shown.
            File.Delete(installed);
            Directory.CreateDirectory(installed);
            try { boxes = Updater.Main(Args("2.1.0.0"), Updater.ClickUpdate()); }
            finally { Directory.Delete(installed); }
            // A single box is expected, and its text is the error message only.
            Assert.Equal("Error updating the software.", boxes.Single().Value);
        }

        [Fact]
        public void EveryStepIsLoggedAndTheLogIsEmptiedPastOneMegabyte()
        {
            string log = Path.Combine(Updater.DataFolder, "SWFWUpdater.log");
            // Another process grows the log, since this one may hold it open.
            Process.Start("truncate", "-s 1100000 \"" + log + "\"").WaitForExit();
            Assert.Equal(3, Updater.Process(Args("2.1.0.0", "-quick")));
            // After one run, the log must have been emptied and refilled with this run's entries
            // alone, so it holds between 1 and 100,000 bytes.
            Assert.InRange(new FileInfo(log).Length, 1, 100000);
            Assert.Equal(1, Updater.Process(Args("2.2.0.0", "-quick")));
            string text = File.ReadAllText(log);
            // Log entries are written as quoted messages.
            Assert.Contains("\"Update SW Version: 2.2.0.0\"", text);
            Assert.Contains("\"Closing down.  ExitCode = 1\"", text);

            // The first entry of a log that does not exist yet.
            string fresh = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            // The listener must create a file that does not exist yet; disposing it closes the
            // file before it is read.
            using (SWFWUpdater.MyTraceListener listener = new SWFWUpdater.MyTraceListener(fresh))
                listener.WriteLine("first entry");
            Assert.Equal("first entry", File.ReadAllText(fresh).Trim());
            File.Delete(fresh);
        }

        [Fact]
        public void EachPrinterGetsTheFirmwareOfItsKind()
        {
            List<string> files = null;
            // Traced: Plain at 1.50 gets FW_1.75; Newer at 1.90 gets FW_2.10; Cassette gets
            // CAS_3.05; Robot reads "false" as true and is below 4.02, so it gets CASROBOT_4.02;
            // RobotCurrent is already at 4.02, so it gets an empty entry.
            Updater.Main(Args("2.2.0.0",
                "-fwver1.50", "-fwprinterPlain", "-fwcassetteFalse", "-fwrobotFalse",
                "-fwver1.90", "-fwprinterNewer", "-fwcassetteFalse", "-fwrobotFalse",
                "-fwver1.90", "-fwprinterCassette", "-fwcassetteTrue", "-fwrobotFalse",
                "-fwver4.01", "-fwprinterRobot", "-fwcassettefalse", "-fwrobotTrue",
                "-fwver4.02", "-fwprinterRobotCurrent", "-fwcassetteTrue", "-fwrobotTrue"),
                w => { files = w.FWUpdateFileList; return true; });
            // FW above 1.80 takes the second file; cassette printers their own, with or without the robot; only the
            // exact text False means false.
            Assert.Equal(new[] { "FW_1.75.zip", "FW_2.10.zip", "CAS_3.05.zip", "CASROBOT_4.02.zip", "" }, files);
        }

        [Fact]
        public void ArgumentsAreReadFromTheirSwitches()
        {
            SWFWUpdater.Form1 seen = null;
            // Values with a surrounding space or double quotes are expected to come back trimmed
            // and unquoted; -lang19 is expected to give LanguageIn 1.
            Updater.Main(new[] { "-swver 2.1.0.0 ", "-link\"" + _site.Manifest + "\"", "-lang19", "-runafter\"/opt/app/run.exe\"", "-fwver1.50", "-fwprinter\"Printer A\"", "-fwcassetteFalse", "-fwrobotTrue" },
                w => { seen = w; return true; });
            Assert.Equal("2.1.0.0", seen.SWCurrentVersion);
            Assert.Equal(_site.Manifest, seen.UpdateLocation);
            Assert.Equal(1, seen.LanguageIn);
            Assert.Equal("/opt/app/run.exe", seen.RunAfter);
            Assert.Equal(new[] { "Printer A" }, seen.PrinterList);
            Assert.Equal(new[] { false }, seen.CassettePrinter);
            Assert.Equal(new[] { true }, seen.IsRobotAttached);
        }
    }
}
