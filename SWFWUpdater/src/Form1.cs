/*
 * Compares a local or remote XML update manifest with an installed software version and a list of
 * printer firmware versions. It shows the result as markup with links, and on request downloads,
 * unzips and applies the updates. The caller sets the public properties before the form loads.
 * Form1_Load then picks the UI culture, reads the manifest and calls UpdateUI, which relies on
 * CheckForUpdate. PrinterList, FWVersionList, CassettePrinter, IsRobotAttached and
 * FWUpdateFileList are parallel lists indexed by printer. The Update button starts a background
 * worker that sends firmware and stages an MSI path; the completion handler installs the MSI,
 * reports the outcome, starts RunAfter and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ICSharpCode.SharpZipLib.Zip;
using System.Globalization;
using System.Reflection;
using VelmeTec;

namespace SWFWUpdater
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The lists start empty so Form1_Load can read their Count even if the caller assigns only
        /// some of them. Callers set the public properties between construction and Load, because
        /// Load reads them at once.
        /// </summary>
        public Form1()
        {

            InitializeComponent();
            FWVersionList = new List<string>();
            PrinterList = new List<string>();
            FWUpdateFileList = new List<string>();
            CassettePrinter = new List<bool>();
            IsRobotAttached = new List<bool>();
            _softwareUpdatePath = "";
            QuickCheck = false;
            LanguageIn = 1;
            RunAfter = "";

            // The program data folder, its SWFWUpdater subfolder and the Updates folder are all
            // created here. The log file is written in the second folder, and every download lands
            // in Updates.
            string progDataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Veltaro";
            programDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Veltaro\\SWFWUpdater";
            if (!Directory.Exists(progDataDir))
            {
                Directory.CreateDirectory(progDataDir);
            }
            if (!Directory.Exists(programDataPath))
            {
                Directory.CreateDirectory(programDataPath);
            }
            // The shared tracer is configured here, before any LogMsg call in this class,
            // including the one that reports creating the Updates folder.
            trace = TracerST.Instance;
            trace.SetupTraceSource("SWFWUpdater", programDataPath + "\\", "SWFWUpdater.log");
            if(!Directory.Exists(programDataPath + "\\Updates"))
            {
                trace.LogMsg("Creating Updates Directory at " + programDataPath + "\\Updates");
                Directory.CreateDirectory(programDataPath + "\\Updates");
            }
            // The shared string handler resolves names through this class's resource manager.
            // Every GetString call in this class comes after Form1_Load has set the thread's UI
            // culture.
            myStringHandler = StringHandlerST.Instance;
            myStringHandler.ResManager = m_ResourceManager;
        }

        /// <summary>
        /// Embedded resource set that holds the localized UI text. The constructor passes it to the
        /// string handler.
        /// </summary>
        private readonly System.Resources.ResourceManager m_ResourceManager = new ResourceManager("SWFWUpdater.SWFWUpdater", Assembly.GetExecutingAssembly());
        /// <summary>
        /// There is one fixed culture per supported language. Form1_Load maps LanguageIn to one of
        /// them and assigns it as the UI culture, and any value it does not match falls back to
        /// en-US.
        /// </summary>
        private readonly System.Globalization.CultureInfo m_EnglishCulture = new System.Globalization.CultureInfo("en-US");
        private readonly System.Globalization.CultureInfo m_SpanishCulture = new System.Globalization.CultureInfo("es-ES");
        private readonly System.Globalization.CultureInfo m_GermanCulture = new System.Globalization.CultureInfo("de-DE");
        private readonly System.Globalization.CultureInfo m_FrenchCulture = new System.Globalization.CultureInfo("fr-FR");
        private readonly System.Globalization.CultureInfo m_ItalianCulture = new System.Globalization.CultureInfo("it-IT");
        private readonly System.Globalization.CultureInfo m_JapaneseCulture = new System.Globalization.CultureInfo("ja-JP");
        private readonly System.Globalization.CultureInfo m_KoreanCulture = new System.Globalization.CultureInfo("ko-KR");
        private readonly System.Globalization.CultureInfo m_ChineseCulture = new System.Globalization.CultureInfo("zh-CHS");
        private readonly System.Globalization.CultureInfo m_ChineseTradCulture = new System.Globalization.CultureInfo("zh-tw");
        private readonly System.Globalization.CultureInfo m_DutchCulture = new System.Globalization.CultureInfo("nl-NL");
        private readonly System.Globalization.CultureInfo m_SwedishCulture = new System.Globalization.CultureInfo("sv-SE");
        private readonly System.Globalization.CultureInfo m_FinnishCulture = new System.Globalization.CultureInfo("fi-FI");
        private readonly System.Globalization.CultureInfo m_DanishCulture = new System.Globalization.CultureInfo("da-DK");
        private readonly System.Globalization.CultureInfo m_RussianCulture = new System.Globalization.CultureInfo("ru-RU");
        private readonly System.Globalization.CultureInfo m_NorwegianCulture = new System.Globalization.CultureInfo("no");
        private readonly System.Globalization.CultureInfo m_CzechCulture = new System.Globalization.CultureInfo("cs-CZ");
        private readonly System.Globalization.CultureInfo m_GreekCulture = new System.Globalization.CultureInfo("el-GR");
        private readonly System.Globalization.CultureInfo m_PortugueseCulture = new System.Globalization.CultureInfo("pt-BR");

        private TracerST trace;
        private StringHandlerST myStringHandler;
        private string programDataPath;

        /// <summary>
        /// Manifest read once in Form1_Load. CheckForUpdate and the change-note links use it, while
        /// the background worker reads its own fresh copy.
        /// </summary>
        private XMLWebUpdate webUpdate;

        public string UpdateLocation { get; set; }
        public string SWCurrentVersion { get; set; }
        /// <summary>
        /// FWVersionList, PrinterList, CassettePrinter and IsRobotAttached must line up by index.
        /// CheckForUpdate reads CassettePrinter[i] and IsRobotAttached[i] for every firmware entry,
        /// so those lists need at least as many items as FWVersionList.
        /// </summary>
        public List<string> FWVersionList { get; set; }
        public List<string> PrinterList { get; set; }
        /// <summary>
        /// CheckForUpdate fills this with one entry per firmware version, and an empty string means
        /// no update for that printer. This keeps the worker's index i aligned with PrinterList.
        /// </summary>
        public List<string> FWUpdateFileList { get; set; }
        public List<bool> CassettePrinter { get; set; }
        public List<bool> IsRobotAttached { get; set; }
        /// <summary>
        /// The worker sets this to the extracted MSI, and the completion handler reads it on the UI
        /// thread. An empty value means no software install.
        /// </summary>
        private string _softwareUpdatePath;
        public bool QuickCheck { get; set; }
        public string CmdLine { get; set; }
        public string RunAfter { get; set; }
        /// <summary>
        /// Compared against the Languages enum values in Form1_Load to choose the UI culture.
        /// </summary>
        public short LanguageIn { get; set; }

        /// <summary>
        /// Windows Installer's success-but-reboot-needed code. Because msiexec runs with
        /// /norestart, MyWaitForExit counts it as success.
        /// </summary>
        private const int ERROR_SUCCESS_REBOOT_REQUIRED = 3010;

        /// <summary>
        /// Logs the start-up settings, sets the culture, reads the manifest and fills the UI. In
        /// QuickCheck mode it sets the process exit code and closes without waiting for the user.
        /// bCloseNow keeps TopMost from being set on a form that is already closing.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            bool bCloseNow = false;
            bool SWUpdateNeeded = false;
            bool FWUpdateNeeded = false;
            trace.LogMsg("#########################################################################################");
            trace.LogMsg("##                                Starting Slide Updater - " + Application.ProductVersion);
            trace.LogMsg("##  Update Location: " + UpdateLocation);
            if (String.IsNullOrEmpty(SWCurrentVersion))
            {
                trace.LogMsg("##  SW Not defined");
            }
            else
            {
                trace.LogMsg("##  SW Current Version: " + SWCurrentVersion);
            }
            // With no firmware versions, only software is checked. A count that differs from
            // PrinterList is logged and the form is closed, since the per-printer lists could not
            // be matched.
            if (FWVersionList.Count == 0)
            {
                trace.LogMsg("##  FW Not defined");
            }
            else if (FWVersionList.Count != PrinterList.Count)
            {
                trace.LogError(String.Format("# of printers ({0}) and FWVersions ({1}) mismatch", PrinterList.Count, FWVersionList.Count));
                bCloseNow = true;
                Close();
            }
            else
            {
                foreach (string myPrinter in PrinterList)
                {
                    trace.LogMsg("##  Printer: " + myPrinter);
                }
                foreach (string myFW in FWVersionList)
                {
                    trace.LogMsg("##  FW Current Version: " + myFW);
                }
            }
            // The default manifest is update.xml next to the executable. The worker derives every
            // update file's location from this path, so it must end in the manifest's file name.
            if (string.IsNullOrEmpty(UpdateLocation))
            {
                UpdateLocation = Application.StartupPath + "\\update.xml";
            }
            trace.LogMsg("##  Quick Check Mode: " + QuickCheck);
            trace.LogMsg("##  RunAfter: " + RunAfter);
            trace.LogMsg("##  Language: " + LanguageIn);
            trace.LogMsg("#########################################################################################");
            // The culture is set before the title and every later string is fetched, so GetString
            // returns text in the chosen language.
            if (LanguageIn == (short)Languages.ChineseSimp)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_ChineseCulture;
            }
            else if (LanguageIn == (short)Languages.ChineseTrad)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_ChineseTradCulture;
            }
            else if (LanguageIn == (short)Languages.Czech)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_CzechCulture;
            }
            else if (LanguageIn == (short)Languages.Danish)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_DanishCulture;
            }
            else if (LanguageIn == (short)Languages.Dutch)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_DutchCulture;
            }
            else if (LanguageIn == (short)Languages.Finnish)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_FinnishCulture;
            }
            else if (LanguageIn == (short)Languages.French)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_FrenchCulture;
            }
            else if (LanguageIn == (short)Languages.German)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_GermanCulture;
            }
            else if (LanguageIn == (short)Languages.Greek)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_GreekCulture;
            }
            else if (LanguageIn == (short)Languages.Italian)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_ItalianCulture;
            }
            else if (LanguageIn == (short)Languages.Japanese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_JapaneseCulture;
            }
            else if (LanguageIn == (short)Languages.Korean)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_KoreanCulture;
            }
            else if (LanguageIn == (short)Languages.Norwegian)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_NorwegianCulture;
            }
            else if (LanguageIn == (short)Languages.Portuguese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_PortugueseCulture;
            }
            else if (LanguageIn == (short)Languages.Russian)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_RussianCulture;
            }
            else if (LanguageIn == (short)Languages.Spanish)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_SpanishCulture;
            }
            else if (LanguageIn == (short)Languages.Swedish)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_SwedishCulture;
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = m_EnglishCulture;
            }
            this.Text = myStringHandler.GetString("Title"); 

            // A failed manifest read is logged and the Update button is disabled, but UpdateUI
            // still runs afterwards and writes its own message.
            webUpdate = new XMLWebUpdate(UpdateLocation);
            try
            {
                webUpdate.Refresh();
            }
            catch (Exception ex)
            {
                trace.LogError("Exception reading Website " + ex.Message);
                panelExMessage.Text = myStringHandler.GetString("ErrConnectingToServer");
                buttonXUpdate.Enabled = false;
            }
            // Quick-check exit codes: 2 means both updates are available, 3 software only, 4
            // firmware only, 1 nothing to update, and 0 means the check itself failed. For
            // example, installed software 1.0 against manifest 1.1 with all firmware current gives
            // 3.
            if (UpdateUI(ref SWUpdateNeeded, ref FWUpdateNeeded))
            {
                if (QuickCheck)
                {
                    if (SWUpdateNeeded && FWUpdateNeeded) { Environment.ExitCode = 2; }
                    else if (SWUpdateNeeded) { Environment.ExitCode = 3; }
                    else if (FWUpdateNeeded) { Environment.ExitCode = 4; }
                    else { Environment.ExitCode = 1; }

                    bCloseNow = true;
                    trace.LogMsg("Closing down.  ExitCode = " + Environment.ExitCode);
                    Close();
                }
            }
            else
              if (QuickCheck)
              {
                  Environment.ExitCode = 0;
                  bCloseNow = true;
                  Close();
              }

            if (!bCloseNow) { TopMost = true; } 
        }

        /// <summary>
        /// Runs CheckForUpdate and sets the title, message and button from its flags. It returns
        /// false only when the check threw, which Form1_Load turns into quick-check exit code 0. An
        /// up-to-date result still returns true, with the button disabled.
        /// </summary>
        private bool UpdateUI(ref bool SWUpdateNeeded, ref bool FWUpdateNeeded)
        {
            string Message = "";
            SWUpdateNeeded = false;
            FWUpdateNeeded = false;
            trace.LogMsg("Checking for update");

            if (CheckForUpdate(ref Message, ref SWUpdateNeeded, ref FWUpdateNeeded))
            {
                if (SWUpdateNeeded || FWUpdateNeeded)
                {
                    labelXTitle.Text = myStringHandler.GetString("UpdateDetails");
                    panelExMessage.Text = Message;
                    buttonXUpdate.Enabled = true;
                }
                else
                {
                    labelXTitle.Text = myStringHandler.GetString("UpToDate");
                    panelExMessage.Text = Message;
                    buttonXUpdate.Enabled = false;
                }
            }
            else
            {
                panelExMessage.Text = myStringHandler.GetString("ErrNoInternet");
                buttonXUpdate.Enabled = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds panelExMessage markup: bold headers, lines indented by an empty fixed-width span,
        /// and anchors whose href values panelExMessage_MarkupLinkClick recognizes. An exception
        /// while reading any version returns false and leaves Message partly built. It appends to
        /// FWUpdateFileList without clearing it; its only caller is UpdateUI, which Form1_Load
        /// calls once.
        /// </summary>
        private bool CheckForUpdate(ref string Message, ref bool SWUpdateNeeded, ref bool FWUpdateNeeded)
        {
            Message = "";
            SWUpdateNeeded = false;
            FWUpdateNeeded = false;

            // Process Software Version; without one (a firmware-only check) only the manifest's is read
            try
            {
                // System.Version compares component by component, so 1.10 counts as newer than
                // 1.9. The manifest's version is parsed even when no current version is given, so
                // a missing or malformed value there also fails a firmware-only check.
                System.Version softwareVersion = String.IsNullOrEmpty(SWCurrentVersion) ? null : new System.Version(SWCurrentVersion);
                System.Version updateVersion = new System.Version(webUpdate.SoftwareUpdateVersion);
                trace.LogMsg("Current SW Version: " + softwareVersion);
                trace.LogMsg("Update SW Version: " + updateVersion);

                // An equal or older manifest version goes to the up-to-date branch. With no
                // current version, no software lines are added at all.
                if (softwareVersion != null && updateVersion.CompareTo(softwareVersion) > 0)
                {
                    Message += "<b>" + myStringHandler.GetString("SWUpdateAvail") + "</b><br/>";
                    Message += "<span align=\"left\" width=\"10\"></span>" + myStringHandler.GetString("CurrentVersion") + ": " + softwareVersion + " <br/>";
                    Message += "<span align=\"left\" width=\"10\"></span>" + myStringHandler.GetString("UpdateVersion") + ": " + updateVersion + " <br/>";
                    Message += "<span align=\"left\" width=\"10\"></span><a href=\"SWChanges\">" + myStringHandler.GetString("SWChanges") + "</a><br/>";
                    SWUpdateNeeded = true;
                }
                else if (softwareVersion != null)
                {
                    Message += "<b>" + myStringHandler.GetString("SWUpToDate") + "</b><br/>";
                    Message += "<span align=\"left\" width=\"10\"></span>" + myStringHandler.GetString("CurrentVersion") + ": " + softwareVersion + " <br/>";
                    Message += "<span align=\"left\" width=\"10\"></span>" + myStringHandler.GetString("UpdateVersion") + ": " + updateVersion + " <br/>";
                }
            }
            catch (Exception e)
            {
                trace.LogError("Exception getting software version " + e.Message);
                return false;
            }

            // Check Firmware Versions
            try
            {
                // i advances with the foreach so the parallel per-printer lists can be indexed in
                // step.
                if (FWVersionList.Count != 0)
                {
                    int i = 0;
                    foreach (string fwVer in FWVersionList)
                    {
                        string updatefwVer;
                        string updatefwUpdateFile;

                        // Picks the firmware source: a cassette printer with a robot attached, a
                        // cassette printer alone, or a standard printer.
                        if (CassettePrinter[i])
                        {
                            if (IsRobotAttached[i])
                            {
                                updatefwVer = webUpdate.CassetteRobotUpdateVersion;
                                updatefwUpdateFile = webUpdate.CassetteRobotUpdateFile;
                            }
                            else
                            {
                                updatefwVer = webUpdate.CassettePrinterUpdateVersion;
                                updatefwUpdateFile = webUpdate.CassettePrinterUpdateFile;
                            }
                        }
                        else
                        {
                            updatefwVer = webUpdate.FirmwareUpdateVersion;
                            updatefwUpdateFile = webUpdate.FirmwareUpdateFile;
                        }   
                        // VersionAsDouble turns major.minor into major + minor/100. So "1.80"
                        // gives 1.8 and stays on the first firmware set, while "1.81" or "2.0"
                        // moves a non-cassette printer to the _2 version and file. Cassette
                        // printers keep the source chosen above.
                        if (VersionAsDouble(fwVer) > 1.8)
                        {
                            if (!CassettePrinter[i])
                            {
                                updatefwVer = webUpdate.FirmwareUpdateVersion_2;
                                updatefwUpdateFile = webUpdate.FirmwareUpdateFile_2;
                            }
                        
                        }
                        trace.LogMsg("Current FW Version: " + fwVer);
                        trace.LogMsg("Update FW Version: " + updatefwVer);
                        // An empty manifest version falls to the up-to-date branch. Either branch
                        // adds exactly one FWUpdateFileList entry, keeping it aligned with
                        // PrinterList.
                        if (!String.IsNullOrEmpty(updatefwVer) && DoesFWNeedUpdating(fwVer, updatefwVer))
                        {
                            // The AutoLoader suffix depends only on IsRobotAttached, while the
                            // choice of change-notes link below also checks CassettePrinter.
                            if (IsRobotAttached[i])
                            {
                                Message += "<b>" + myStringHandler.GetString("FWUpdateAvail") + " -> " + PrinterList[i] + " AutoLoader</b><br/>";
                            }
                            else
                            {
                                Message += "<b>" + myStringHandler.GetString("FWUpdateAvail") + " -> " + PrinterList[i] + "</b><br/>";
                            }
                            Message += "<span align=\"left\" width=\"10\"></span>" + myStringHandler.GetString("CurrentVersion") + ": " + fwVer + " <br/>";
                            Message += "<span align=\"left\" width=\"10\"></span>" + myStringHandler.GetString("UpdateVersion") + ": " + updatefwVer + " <br/>";
                            if (CassettePrinter[i] && IsRobotAttached[i])
                            {
                                Message += "<span align=\"left\" width=\"10\"></span><a href=\"FWCasRobotChanges\">" + myStringHandler.GetString("FWChanges") + "</a><br/>";
                            }
                            else if (CassettePrinter[i])
                            {
                                Message += "<span align=\"left\" width=\"10\"></span><a href=\"FWCasChanges\">" + myStringHandler.GetString("FWChanges") + "</a><br/>";
                            }
                            else
                            {
                                Message += "<span align=\"left\" width=\"10\"></span><a href=\"FWChanges\">" + myStringHandler.GetString("FWChanges") + "</a><br/>";
                            }
                            FWUpdateNeeded = true;
                            // This is a bare file name; the worker resolves it against the
                            // manifest's folder and the local Updates folder.
                            FWUpdateFileList.Add(updatefwUpdateFile);

                        }
                        else
                        {
                            Message += "<b>" + myStringHandler.GetString("FWUpToDate") + "</b><br/>";
                            Message += "<span align=\"left\" width=\"10\"></span>" + myStringHandler.GetString("CurrentVersion") + ": " + fwVer + " <br/>";
                            Message += "<span align=\"left\" width=\"10\"></span>" + myStringHandler.GetString("UpdateVersion") + ": " + updatefwVer + " <br/>";
                            FWUpdateFileList.Add("");
                        }
                        i++;
                    }
                }
            }
            catch (Exception e)
            {
                trace.LogError("Exception getting firmware version " + e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns the first two dot-separated parts into major + minor/100, so "2.5" gives 2.05 and
        /// "1.12" gives 1.12. Any parts after the second are ignored. A missing or non-numeric part
        /// is logged and yields 0, the lowest value in DoesFWNeedUpdating's comparison.
        /// </summary>
        private Double VersionAsDouble(string fwVerString)
        {
            int major = 0;
            int minor = 0;
            try
            {
                major = Convert.ToInt32(fwVerString.Split('.')[0]);
            }
            catch (Exception e)
            {
                trace.LogError("Exception getting Major version from " + fwVerString + "  " + e.Message);
                return 0;
            }
            try
            {
                minor = Convert.ToInt32(fwVerString.Split('.')[1]);
            }
            catch (Exception e)
            {
                trace.LogError("Exception getting Minor version from " + fwVerString + "  " + e.Message);
                return 0;
            }
            return major + minor/100.0;
        }

        /// <summary>
        /// Only a strictly greater update value triggers an update. An unparsable update version
        /// becomes 0 and never triggers. An unparsable current version also becomes 0, so any
        /// parsable update above 0 triggers.
        /// </summary>
        private Boolean DoesFWNeedUpdating(string currentVersion, string updateVersion)
        {
            double currentVer = VersionAsDouble(currentVersion);
            double updateVer = VersionAsDouble(updateVersion);

            if (updateVer > currentVer)
            {
                trace.LogMsg("FW Update needed.  Current=" + currentVer + "  Update=" + updateVer);
                return true;
            }
            trace.LogMsg("FW Update NOT needed.  Current=" + currentVer + "  Update=" + updateVer);
            return false;
        }

        // Background Work Methods

        private void backgroundWorkerRunUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Any exception thrown here ends the remaining steps and
            // reaches RunWorkerCompleted as e.Error.
            string downloadedFile = "";
            string downloadedSWFile = "";
            // This local shadows the webUpdate field, so the software check below uses a freshly
            // read manifest.
            XMLWebUpdate webUpdate = new XMLWebUpdate(UpdateLocation);
            webUpdate.Refresh();

            trace.LogMsg("Starting Update");
            backgroundWorkerRunUpdate.ReportProgress(10, myStringHandler.GetString("StartingUpdate"));
        

            //Firmware Update
            int i = 0;
            // i ties each file entry to PrinterList[i]. Empty entries are skipped, but they still
            // advance i.
            foreach (string updateFile in FWUpdateFileList)
            {
                if (!String.IsNullOrEmpty(updateFile))
                {
                    using (WebClient FWwebClient = new WebClient())
                    {
                        backgroundWorkerRunUpdate.ReportProgress(20, myStringHandler.GetString("FWDownloadingUpdate"));
                        // The remote location replaces the manifest's file name with the update's,
                        // so a/b/update.xml with fw.zip becomes a/b/fw.zip. The local target goes
                        // through GetUpdatesFilePath so it stays inside the Updates folder.
                        string myFWFile = UpdateLocation.Replace(Path.GetFileName(UpdateLocation), updateFile);
                        downloadedFile = GetUpdatesFilePath(programDataPath + "\\Updates\\", updateFile);
                        try
                        {
                            trace.LogMsg("Downloading FW Update from: " + myFWFile + " to: " + downloadedFile);
                            FWwebClient.DownloadFile(myFWFile, downloadedFile);

                        }
                        catch (Exception ex)
                        {
                            trace.LogError("Unable to download " + myFWFile + " Exception: " + ex.Message);
                            // Rethrown with a localized message so the completion handler can show
                            // e.Error.Message as it is.
                            throw new Exception(myStringHandler.GetString("ErrUnableToDownload").Replace("%FILE%", myFWFile));
                        }
                    }

                    // Unzip Firmware Update
                    string extractFolder;
                    // The extraction folder is the download path without its extension, so
                    // Updates\fw.zip extracts to Updates\fw. An existing folder is reused, so any
                    // files already in it are also scanned below.
                    extractFolder = Path.GetDirectoryName(downloadedFile) + @"\" + Path.GetFileNameWithoutExtension(downloadedFile);
                    if (File.Exists(downloadedFile))
                    {
                        backgroundWorkerRunUpdate.ReportProgress(25, myStringHandler.GetString("FWExtractingUpdate"));

                        if (!Directory.Exists(extractFolder))
                        {
                            trace.LogMsg("Creating " + extractFolder);
                            Directory.CreateDirectory(extractFolder);
                        }
                        trace.LogMsg("Unzipping FW Update to " + extractFolder);

                        ZipInputStream s = new ZipInputStream(File.OpenRead(downloadedFile));

                        FastZip fsInZip = new FastZip();
                        fsInZip.ExtractZip(downloadedFile, extractFolder, string.Empty);
                        s.Close();
                    }
                    // Send Firmware Update
                    if (Directory.Exists(extractFolder))
                    {
                        // Only files whose extension contains "fzp" are sent, each one to
                        // PrinterList[i] as printer number i + 1. SendFWUpdate waits 15 seconds
                        // per file, so two such files for one printer add 30 seconds.
                        foreach (string subFile in Directory.GetFiles(extractFolder))
                        {
                            if (Path.GetExtension(subFile).ToLower().Contains("fzp"))
                            {
                                trace.LogMsg("Sending FW Update file(s) " + subFile);
                                if (!SendFWUpdate(subFile, i + 1, PrinterList[i]))
                                {
                                    throw new Exception(myStringHandler.GetString("ErrUpdatingFW"));
                                }
                            }
                        }
                    }

                }
                i++;
            }
            //// Software Update
            System.Version softwareVersion = String.IsNullOrEmpty(SWCurrentVersion) ? null : new System.Version(SWCurrentVersion);
            System.Version updateSWVersion = new System.Version(webUpdate.SoftwareUpdateVersion);
            trace.LogMsg("Checking SW Version");
            trace.LogMsg("  Installed SW Version: " + softwareVersion);
            trace.LogMsg("  Update FW SW: " + updateSWVersion);
            if (softwareVersion != null && updateSWVersion.CompareTo(softwareVersion) > 0)
            {
                using (WebClient SWwebClient = new WebClient())
                {
                    backgroundWorkerRunUpdate.ReportProgress(75, myStringHandler.GetString("SWDownloadingUpdate"));
                    // Same location rule as the firmware download. The manifest's software file
                    // name is checked by GetUpdatesFilePath before it is used as the local target.
                    string mySWFile = UpdateLocation.Replace(Path.GetFileName(UpdateLocation), webUpdate.SoftwareUpdateFile);
                    downloadedSWFile = GetUpdatesFilePath(programDataPath + "\\Updates\\", webUpdate.SoftwareUpdateFile);

                    try
                    {
                        trace.LogMsg("Downloading SW Update from: " + mySWFile + " to: " + downloadedSWFile);
                        SWwebClient.DownloadFile(mySWFile, downloadedSWFile);
                    }
                    catch (Exception ex)
                    {
                        trace.LogError("Unable to download " + mySWFile + " " + ex.Message);
                        throw new Exception(myStringHandler.GetString("ErrUnableToDownload").Replace("%FILE%", mySWFile));
                    }
                }
                // Unzip Software Update
                string extractFolder;
                extractFolder = Path.GetDirectoryName(downloadedSWFile) + @"\" + Path.GetFileNameWithoutExtension(downloadedSWFile);
                if (File.Exists(downloadedSWFile))
                {
                    backgroundWorkerRunUpdate.ReportProgress(25, myStringHandler.GetString("SWExtractingUpdate"));
                    if (!Directory.Exists(extractFolder))
                    {
                        trace.LogMsg("Creating " + extractFolder);
                        Directory.CreateDirectory(extractFolder);
                    }
                    trace.LogMsg("Unzipping SW Update to " + extractFolder);

                    ZipInputStream s = new ZipInputStream(File.OpenRead(downloadedSWFile));

                    FastZip fsInZip = new FastZip();
                    fsInZip.ExtractZip(downloadedSWFile, extractFolder, string.Empty);
                    s.Close();
                }
                // Send Software Update MSI
                if (Directory.Exists(extractFolder))
                {
                    // Nothing is installed on this thread. If several files match "msi", the last
                    // one listed is kept, and RunWorkerCompleted starts msiexec with it on the UI
                    // thread.
                    foreach (string subFile in Directory.GetFiles(extractFolder))
                    {
                        if (Path.GetExtension(subFile).ToLower().Contains("msi") )
                        {
                            trace.LogMsg("Updating SW with " + subFile);
                            backgroundWorkerRunUpdate.ReportProgress(90, myStringHandler.GetString("SWRunningUpdate"));
                            _softwareUpdatePath = subFile;
                        }
                    }
                }
            }

            trace.LogMsg("Background worker completed");
        }

        /// <summary>
        /// Normalizes the folder so it ends in exactly one separator, resolves the file name
        /// against it, and rejects any result outside it; for example, ..\x.zip resolves one level
        /// up and throws. The trailing separator keeps a sibling such as Updates2 from passing the
        /// prefix test. The comparison ignores case, as Windows paths do.
        /// </summary>
        private string GetUpdatesFilePath(string updatesDir, string fileName)
        {
            string baseDir = Path.GetFullPath(updatesDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                trace.LogError("Update file name outside of Updates directory: " + fileName);
                throw new Exception(myStringHandler.GetString("ErrUnableToDownload").Replace("%FILE%", fileName));
            }
            return fullPath;
        }

        /// <summary>
        /// Installs the package through msiexec with /passive (progress only) and /norestart. On OS
        /// major version 6 or higher, the runas verb requests elevation. A start failure, such as a
        /// declined elevation prompt, is logged and returns false.
        /// </summary>
        private bool SendSWUpdate(string file)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "msiexec.exe";
            startInfo.Arguments = "/i " + "\"" + file + "\"" + " /passive /norestart";
            if (Environment.OSVersion.Version.Major >= 6)
            {
                startInfo.Verb = "runas";
                trace.LogMsg("Verb = runas");
            }
            try
            {
                trace.LogMsg("Process.Start.  Arguments = " + startInfo.Arguments);
                Process myProcess = Process.Start(startInfo);
                return MyWaitForExit(myProcess);
            }
            catch (Exception e)
            {
                trace.LogError("Exception running update " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Polls once a second instead of blocking indefinitely. totalTime is tested before it is
        /// incremented, so the loop gives up after about 182 one-second waits and returns false
        /// while the installer keeps running. Success is exit code 0 or 3010.
        /// </summary>
        private bool MyWaitForExit(Process myProcess)
        {
            trace.LogMsg("WaitForExit");
            int totalTime = 0;
            while (!myProcess.HasExited)
            {
                myProcess.Refresh();
                System.Threading.Thread.Sleep(1000);
                if (totalTime++ > 180)
                {
                    trace.LogError("Timed out waiting for installation");
                    return false;
                }
            }
            trace.LogMsg("Process Exit Code: " + myProcess.ExitCode);
            trace.LogMsg("WaitForExit complete...");
            return myProcess.ExitCode == 0 || myProcess.ExitCode == ERROR_SUCCESS_REBOOT_REQUIRED;
        }

        /// <summary>
        /// Sends the file raw to the named printer through PrintLabel and always returns true. A
        /// failure shows up only as an exception from PrintLabel, which ends the worker.
        /// </summary>
        private bool SendFWUpdate(string file, int printerNum, string myPrinter)
        {
            PrintLabel pl = new PrintLabel();
            pl.sFile = file;
            // Spreads printer progress over roughly 25 to 75 using integer math. With 2 printers,
            // printer 1 reports 25 + 50/3 = 41 and printer 2 reports 25 + 100/3 = 58.
            backgroundWorkerRunUpdate.ReportProgress(25 + (50 * printerNum / (PrinterList.Count + 1)), myStringHandler.GetString("FWRunningUpdate"));
            pl.sPrinter = myPrinter;
            pl.PrintRawFile();

            // Wait 15 seconds to guarantee 1st printer has time to start update before sending 2nd
            System.Threading.Thread.Sleep(15000);
            return true;
        }

        /// <summary>
        /// Runs on the UI thread. UserState carries the localized step text that DoWork passed to
        /// ReportProgress.
        /// </summary>
        private void backgroundWorkerRunUpdate_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarX1.Value = e.ProgressPercentage;
            progressBarX1.Text = (string)e.UserState;   
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends. An MSI is installed only if DoWork staged
        /// one, and an exception in DoWork stops it before staging. The status text shows the
        /// worker error first, then an install failure, then success. RunAfter is started whatever
        /// the outcome, and the form then closes.
        /// </summary>
        private void backgroundWorkerRunUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bool bSWFailed = false;
            if(!string.IsNullOrEmpty(_softwareUpdatePath))
            {
                if (!SendSWUpdate(_softwareUpdatePath))
                {
                    Cursor = Cursors.Default;
                    MessageBoxEx.Show(myStringHandler.GetString("ErrUpdatingSW"));
                    bSWFailed = true;
                }
            }
            Cursor = Cursors.Default;
            progressBarX1.Enabled = false;
            progressBarX1.Text = "";
            progressBarX1.Value = 100;
            panelExMessage.Text = progressBarX1.Text = (e.Error != null) ? e.Error.Message : myStringHandler.GetString(bSWFailed ? "ErrUpdatingSW" : "UpdateComplete");
            TopMost = false;

            if (e.Error != null)
            {
                trace.LogError("Completion error. " + e.Error.Message);
                MessageBoxEx.Show(e.Error.Message);
            }
            else if (!bSWFailed)
            {
                trace.LogMsg("Update Complete.");
                MessageBoxEx.Show(this, "\n\n   " + myStringHandler.GetString("UpdateComplete") + "    \n\n", myStringHandler.GetString("UpdateComplete"));
            }

            if (!string.IsNullOrEmpty(RunAfter))
            {
                try
                {
                    trace.LogMsg("Starting Process: " + RunAfter);
                    Process.Start(RunAfter);
                }
                catch (Exception er)
                {
                    trace.LogError("Exception launching app.  " + er.Message);
                }
            }
            trace.LogMsg("Shutting down...");
            Close();
        }

        /// <summary>
        /// The button is disabled first, so a second click cannot call RunWorkerAsync while the
        /// worker is still busy. RunWorkerAsync would throw in that case.
        /// </summary>
        private void buttonXUpdate_Click(object sender, EventArgs e)
        {

            this.TopMost = false;

            buttonXUpdate.Enabled = false;
            progressBarX1.Enabled = true;
            this.Cursor = Cursors.WaitCursor;

            backgroundWorkerRunUpdate.RunWorkerAsync();
        }

        /// <summary>
        /// Closing for a Windows shutdown is cancelled, so the form stays open. Every other close
        /// reason is only logged.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancel shutdown messages
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                e.Cancel = true;
                trace.LogMsg("Form Close Canceled Reason: " + e.CloseReason);
            }
            else
            {              
                trace.LogMsg("Form Closing Down - ###########################################################################");
                trace.LogMsg("Form Closing Reason: " + e.CloseReason);
            }
        }

        /// <summary>
        /// The href values match the anchors written by CheckForUpdate. Any other value, including
        /// FWChanges, shows the standard firmware notes. Newlines become &lt;br/&gt; because
        /// MessageBoxEx displays the text as markup.
        /// </summary>
        private void panelExMessage_MarkupLinkClick(object sender, DevComponents.DotNetBar.MarkupLinkClickEventArgs e)
        {
            TopMost = false;
            if (e.HRef == "SWChanges")
            {
                MessageBoxEx.Show(webUpdate.SoftwareUpdateDetails.Replace("\n", "<br/>"), myStringHandler.GetString("SWUpdateChanges"));
            }
            else if (e.HRef == "FWCasRobotChanges")
            {
                MessageBoxEx.Show(webUpdate.CassetteRobotUpdateDetails.Replace("\n", "<br/>"), myStringHandler.GetString("FWUpdateChanges"));
            }
            else if (e.HRef == "FWCasChanges")
            {
                MessageBoxEx.Show(webUpdate.CassetteUpdateDetails.Replace("\n", "<br/>"), myStringHandler.GetString("FWUpdateChanges"));
            }
            else
            {
                MessageBoxEx.Show(webUpdate.FirmwareUpdateDetails.Replace("\n", "<br/>"), myStringHandler.GetString("FWUpdateChanges"));
            }

        }
    }
}
