/*
 * Drives the updater for tests, either as a separate `mono` process that returns an exit code, or
 * by invoking its entry point inside this process on one long-lived STA thread. `UpdateSite`
 * builds a throwaway folder holding a manifest and two zips. `Updater.Main` hands its work to
 * `UiThread`, which runs it and rethrows any failure on the calling thread. While the entry point
 * runs, two WinForms timers poll the open forms: one answers and records message boxes, and the
 * other feeds the main window to the scripted steps in order, closing it when they finish or the
 * two-minute deadline passes. All in-process runs share the one UI thread and the updater's data
 * folder, so test parallelization is turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs window code on one long-lived UI thread, as Mono's WinForms wants.</summary>
    static class UiThread
    {
        /// <summary>
        /// Queue consumed by the single UI thread; items can be added from any thread and run one
        /// at a time in the order they were added.
        /// </summary>
        static readonly System.Collections.Concurrent.BlockingCollection<Action> Work = new System.Collections.Concurrent.BlockingCollection<Action>();

        static UiThread()
        {
            // The consuming loop blocks while the queue is empty and never ends, so this thread
            // lives for the whole test run; IsBackground lets the process exit anyway.
            Thread thread = new Thread(() => { foreach (Action a in Work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            // The apartment state must be set before Start, because it cannot be changed once the
            // thread runs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // The exception is caught here rather than thrown on the UI thread, where it would
                // end the consuming loop and leave every later Run waiting; done is set in finally
                // so the caller is always released.
                Work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                // Blocks until the action has run, which makes Run synchronous; calling Run from
                // inside an action would wait forever, since the new item sits behind the one
                // still running.
                done.Wait();
            }
            // The original exception is kept as the inner exception, so its stack trace stays
            // available.
            if (error != null) throw new Exception("On the UI thread: " + error.Message, error);
        }
    }

    /// <summary>A local update site: update.xml and the zips it names, in a new folder.</summary>
    class UpdateSite
    {
        /// <summary>
        /// Format "N" gives 32 hex digits with no hyphens; every test class instance gets a folder
        /// of its own.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "site" + Guid.NewGuid().ToString("N"));
        public string Manifest { get { return Path.Combine(Folder, "update.xml"); } }

        public UpdateSite()
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Manifest, "<?xml version=\"1.0\" encoding=\"utf-8\"?><SWFWUpdate>" +
                "<SoftwareUpdateVersion>2.2.0.0</SoftwareUpdateVersion><SoftwareUpdateFile>SW_2.2.0.zip</SoftwareUpdateFile>" +
                "<SoftwareUpdateDetails>Version 2.2.0\n- change one</SoftwareUpdateDetails>" +
                "<FirmwareUpdateVersion>1.75</FirmwareUpdateVersion><FirmwareUpdateFile>FW_1.75.zip</FirmwareUpdateFile>" +
                "<FirmwareUpdateVersion_2>2.10</FirmwareUpdateVersion_2><FirmwareUpdateFile_2>FW_2.10.zip</FirmwareUpdateFile_2>" +
                "<FirmwareUpdateDetails>Firmware notes</FirmwareUpdateDetails>" +
                "<CassettePrinterUpdateVersion>3.05</CassettePrinterUpdateVersion><CassettePrinterUpdateFile>CAS_3.05.zip</CassettePrinterUpdateFile>" +
                "<CassetteFirmwareUpdateDetails>Cassette notes</CassetteFirmwareUpdateDetails>" +
                "<CassetteRobotUpdateVersion>4.02</CassetteRobotUpdateVersion><CassetteRobotUpdateFile>CASROBOT_4.02.zip</CassetteRobotUpdateFile>" +
                "<CassetteRobotFirmwareUpdateDetails>Autoloader notes</CassetteRobotFirmwareUpdateDetails></SWFWUpdate>");
            Zip("SW_2.2.0", "VelmeTecSetup.msi");
            Zip("FW_1.75", "fw175.fzp");
        }

        /// <summary>
        /// Writes one file, whose content is the zip's own name, into name.content, then zips that
        /// folder without recursion and with no filter into name.zip beside the manifest.
        /// </summary>
        void Zip(string name, string entry)
        {
            string content = Path.Combine(Folder, name + ".content");
            Directory.CreateDirectory(content);
            File.WriteAllText(Path.Combine(content, entry), name);
            new FastZip().CreateZip(Path.Combine(Folder, name + ".zip"), content, false, null);
        }
    }

    /// <summary>Starts SWFWUpdater as its user does: Program.Main with the arguments, in this process or in another.</summary>
    static class Updater
    {
        /// <summary>
        /// The folder holding the updater executable; it is also the working directory for both
        /// kinds of run.
        /// </summary>
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Shared machine-wide data folder, where the updater is expected to keep its logs and its
        /// Updates folder; tests read and clear files there.
        /// </summary>
        public static readonly string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Veltaro", "SWFWUpdater");

        /// <summary>Runs SWFWUpdater.exe under Mono in its own process and returns its exit code.</summary>
        public static int Process(params string[] args)
        {
            // Each argument is wrapped in double quotes so values with spaces arrive whole; quotes
            // already inside an argument are not escaped.
            ProcessStartInfo start = new ProcessStartInfo("mono", "SWFWUpdater.exe " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            { WorkingDirectory = Folder, UseShellExecute = false };
            // Tells Mono to ignore case and backslash differences in file paths.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = System.Diagnostics.Process.Start(start))
            {
                // Gives the process 60 seconds; ExitCode is read only after the wait has
                // succeeded.
                Assert.True(p.WaitForExit(60000), "SWFWUpdater did not exit");
                return p.ExitCode;
            }
        }

        /// <summary>
        /// Runs Program.Main on the UI thread. While it runs, each step gets the window in turn until it returns true;
        /// message boxes are answered with their first button and recorded as (caption, text). The window is closed
        /// after the last step unless it closed itself.
        /// </summary>
        public static List<KeyValuePair<string, string>> Main(string[] args, params Func<SWFWUpdater.Form1, bool>[] steps)
        {
            List<KeyValuePair<string, string>> boxes = new List<KeyValuePair<string, string>>();
            UiThread.Run(() =>
            {
                // Relative paths inside the updater then resolve against its own folder, as they
                // do when it is started from there.
                Environment.CurrentDirectory = Folder;
                // A step stays at the head of the queue until it returns true, so a step may be
                // called on many ticks.
                Queue<Func<SWFWUpdater.Form1, bool>> script = new Queue<Func<SWFWUpdater.Form1, bool>>(steps);
                DateTime deadline = DateTime.Now.AddMinutes(2);
                Exception failure = null;
                // Two timers: Mono does not tick a timer again while its Tick runs, and a step may wait in a message box.
                System.Windows.Forms.Timer boxTimer = new System.Windows.Forms.Timer { Interval = 100 };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                boxTimer.Tick += (s, e) =>
                {
                    // Any visible form other than the main window is treated as a message box.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is SWFWUpdater.Form1) && f.Visible);
                    if (box != null)
                    {
                        // The caption comes from the form's Text, and the body joins every Label
                        // text in the form with newlines, in tree order.
                        boxes.Add(new KeyValuePair<string, string>(box.Text, string.Join("\n", Texts(box))));
                        // Clicking the accept button closes the box, so the modal call that showed
                        // it returns and the updater goes on.
                        box.AcceptButton.PerformClick();
                    }
                };
                timer.Tick += (s, e) =>
                {
                    SWFWUpdater.Form1 window = Application.OpenForms.OfType<SWFWUpdater.Form1>().FirstOrDefault();
                    // Steps run only when the window is shown and idle; while a box is open, this
                    // tick does nothing and boxTimer deals with the box first.
                    if (window == null || !window.Visible || Application.OpenForms.Count > 1)
                        return;
                    // Once the deadline passes, the remaining steps are dropped and the window is
                    // closed, and the assertion after Main then fails.
                    if (script.Count > 0 && DateTime.Now < deadline)
                    {
                        // On an exception only the first failure is kept, and the script is
                        // cleared so the next tick closes the window.
                        try { if (script.Peek()(window)) script.Dequeue(); }
                        catch (Exception error) { failure = failure ?? error; script.Clear(); }
                    }
                    else
                    {
                        // The timer stops before the window closes, so no later tick sees a window
                        // that is closing.
                        timer.Stop();
                        window.Close();
                    }
                };
                boxTimer.Start();
                timer.Start();
                // Runs the executable's Main as a user would start it; it returns once the message
                // loop ends after the window closes, and exceptions reach here wrapped by
                // reflection.
                try { typeof(SWFWUpdater.Form1).Assembly.EntryPoint.Invoke(null, new object[] { args }); }
                finally { timer.Dispose(); boxTimer.Dispose(); }
                // Failures inside steps, including failed assertions, are rethrown only after Main
                // has returned, so they fail the test.
                if (failure != null) throw failure;
                Assert.True(DateTime.Now < deadline, "The script did not finish in time");
            });
            return boxes;
        }

        /// <summary>
        /// Walks the control tree depth-first, yielding a parent's label text before its
        /// children's.
        /// </summary>
        static IEnumerable<string> Texts(Control control)
        {
            if (control is Label) yield return control.Text;
            foreach (Control child in control.Controls)
                foreach (string t in Texts(child)) yield return t;
        }

        /// <summary>A step that clicks Update once, then waits for the window to close itself.</summary>
        public static Func<SWFWUpdater.Form1, bool> ClickUpdate()
        {
            // Each call to ClickUpdate captures its own flag, so each returned step clicks once.
            bool clicked = false;
            return w =>
            {
                if (!clicked) ((Button)w.Controls.Find("buttonXUpdate", true)[0]).PerformClick();
                clicked = true;
                // Never returns true, so this step stays current until the window closes itself or
                // the deadline passes.
                return false;
            };
        }

        public static string Text(Form window, string control)
        {
            // Searches all nested children; indexing [0] throws when no control has that name.
            return window.Controls.Find(control, true)[0].Text;
        }

        public static bool Enabled(Form window, string control)
        {
            return window.Controls.Find(control, true)[0].Enabled;
        }

        public static void ClickLink(Form window, string href)
        {
            // Calls the window's private link handler directly, with the panel as sender and href
            // as the link name, as a click on that link would.
            typeof(SWFWUpdater.Form1).GetMethod("panelExMessage_MarkupLinkClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(window, new object[] { window.Controls.Find("panelExMessage", true)[0], new DevComponents.DotNetBar.MarkupLinkClickEventArgs(href) });
        }
    }
}
