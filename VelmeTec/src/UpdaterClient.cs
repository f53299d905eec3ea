using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Xml;
using VelmeTec.Properties;

namespace VelmeTec
{
    /**************************************************
     *  Runs the separate SWFWUpdater executable: a quick check that answers by exit code, and the
     *  interactive update that restarts this program afterwards. Each switch and its value is one
     *  argument, because the updater cuts the switch off by a fixed character count.
     */
    internal class UpdaterClient
    {
        private readonly TracerST _trace;

        public UpdaterClient()
        {
            _trace = TracerST.Instance;
        }

        /// <summary>
        /// Runs the updater in -quick mode and waits for it. Exit code 3 (software) or 2 (software
        /// and firmware) means a software update is available. The updater reports no "major", so
        /// major is read from the manifest: its SoftwareUpdateVersion has a higher major number
        /// than currentVersion.
        /// </summary>
        public bool UpdateAvailable(string updaterExePath, string currentVersion, string updateLocation, out bool major)
        {
            bool available = false;
            major = false;
            try
            {
                // The full path has plain separators, so the updater finds the files beside it.
                var startInfo = new ProcessStartInfo(Path.GetFullPath(updaterExePath),
                    "-swver" + currentVersion + " \"-link" + updateLocation + "\" -lang" + Settings.Default.Language + " -quick")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                _trace.LogMsg("Check for update: " + startInfo.FileName + " " + startInfo.Arguments);
                using (var process = Process.Start(startInfo))
                {
                    // The quick check only reads the manifest, so a minute is ample.
                    if (process != null && process.WaitForExit(60000))
                    {
                        _trace.LogMsg("Updater exit code = " + process.ExitCode);
                        available = (process.ExitCode == 3 || process.ExitCode == 2);
                    }
                    else
                    {
                        _trace.LogError("Updater did not answer the quick check.");
                    }
                }

                if (available)
                {
                    string updateVersion = GetSoftwareUpdateVersion(updateLocation);
                    major = new Version(updateVersion).Major > new Version(currentVersion).Major;
                    _trace.LogMsg("Software update " + updateVersion + " for " + currentVersion + ", major = " + major);
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, false);
            }
            return available;
        }

        /// <summary>
        /// Starts the interactive updater and returns at once; the caller then closes so that the
        /// update can replace its files. The updater starts appPathToRestart when it is done.
        /// </summary>
        public void StartUpdate(string updaterExePath, string currentVersion, string updateLocation, string appPathToRestart)
        {
            try
            {
                var startInfo = new ProcessStartInfo(Path.GetFullPath(updaterExePath),
                    "-swver" + currentVersion + " \"-link" + updateLocation + "\" \"-runafter" + appPathToRestart + "\" -lang" + Settings.Default.Language)
                {
                    UseShellExecute = false
                };
                _trace.LogMsg("Start update: " + startInfo.FileName + " " + startInfo.Arguments);
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }

        // The manifest is read the way the updater reads it: WebClient, so a URL or a file path.
        private static string GetSoftwareUpdateVersion(string updateLocation)
        {
            var xmlDoc = new XmlDocument { XmlResolver = null };
            using (var client = new WebClient())
            using (var stream = client.OpenRead(updateLocation))
            {
                xmlDoc.Load(stream);
            }
            XmlElement versionElement = xmlDoc.DocumentElement["SoftwareUpdateVersion"];
            return versionElement != null ? versionElement.InnerText.Trim() : "";
        }
    }
}
