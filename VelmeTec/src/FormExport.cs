/*
 * Lets the user pick template folders from a list and export them, either into one zip archive or
 * by copying them into the printing application's shared data folder on this computer. The
 * constructor fills the list with the row texts it is given. A row reading "----  Cassette Printer
 * Templates  ----" divides slide templates above it from cassette templates below it. Both export
 * handlers call CassetteHeaderIndex to choose which of the two folder properties a row reads from.
 * Local export first compares template ids read from each folder's SVG file, so no two folders in
 * a destination share an id.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Ionic.Zip;
using System.Drawing;
using System.IO;
using Application = System.Windows.Forms.Application;
using SWFWUpdater;

#endregion

// ReSharper disable LocalizableElement
namespace VelmeTec
{
    public partial class FormExport : Form
    {
        /// <summary>
        /// Shared tracer, used for icon load errors and passed to Excpt.Log by both export
        /// handlers.
        /// </summary>
        private readonly TracerST _trace;
        private readonly StringHandlerST _myString;

        /// <summary>
        /// Both folder properties must be set before either button is clicked and must end in a
        /// path separator, because template names are appended to them directly.
        /// </summary>
        public string TemplatesFolder { private get; set; }
        public string TemplatesCassetteFolder { private get; set; }

        /// <summary>
        /// templateList gives the row texts in order, header rows included. selectedIndex must be a
        /// valid row index, because that row is preselected. When fPTLabInstalled is false the
        /// local export button is hidden, so only zip export remains.
        /// </summary>
        public FormExport(IEnumerable<string> templateList, int selectedIndex, bool fPTLabInstalled)
        {
            InitializeComponent();

            _trace = TracerST.Instance;
            _myString = StringHandlerST.Instance;

            if (!fPTLabInstalled)
            {
                buttonX_exportThisComputer.Hide();
            }

            //List view
            listViewEx_TemplatesToExport.Columns.Add("column1", listViewEx_TemplatesToExport.Width,
                HorizontalAlignment.Center);
            foreach (var item in templateList)
            {
                listViewEx_TemplatesToExport.Items.Add(item);
            }
            listViewEx_TemplatesToExport.Items[selectedIndex].Selected = true;

            //Load Icon
            try
            {
                // The icon file on disk replaces the designer's embedded icon; if loading it
                // fails, only the error is logged and the embedded icon stays.
                Icon = new Icon(Application.StartupPath + @"\Resources\App.ico");
            }
            catch (Exception e)
            {
                _trace.LogError("Error loading App.ico. " + e.Message);
            }

            //Favourite Colors
            if (Properties.Settings.Default.OEMButtonColorStyle1 <= (uint)eButtonColor.DarkOrange)
            {
                // The stored colour is applied only when its number does not exceed that of
                // eButtonColor.DarkOrange; larger values leave the designer's
                // OrangeWithBackground.
                buttonX_exportThisComputer.ColorTable = (eButtonColor)Properties.Settings.Default.OEMButtonColorStyle1;
                buttonX_exportToZip.ColorTable = (eButtonColor)Properties.Settings.Default.OEMButtonColorStyle1;
            }

            // Runs after InitializeComponent, so the localized texts replace the designer's
            // English defaults.
            UpdateStrings();
        }

        private void UpdateStrings()
        {
            // The title and both tooltips take the printing application name as their format
            // argument.
            Text = string.Format(_myString.Get("ExportFormTitle"), Properties.Settings.Default.OEMPrintingAppName);
            labelX_exportInstructions.Text = _myString.Get("ExportInstructions");

            buttonX_exportToZip.Text = _myString.Get("ExportToZip");
            buttonX_exportToZip.Tooltip = string.Format(_myString.Get("ExportToZipTooltip"), Properties.Settings.Default.OEMPrintingAppName);

            buttonX_exportThisComputer.Text = _myString.Get("ExportToLocal");
            buttonX_exportThisComputer.Tooltip = string.Format(_myString.Get("ExportToLocalToolTip"), Properties.Settings.Default.OEMPrintingAppName);
        }

        // The index of the cassette header row; without that row every row is a slide template.
        private int CassetteHeaderIndex()
        {
            // A missing header gives null, and the fallback of Items.Count is one past the last
            // index. Example: with the header at index 4, rows 5 and later use the cassette
            // folder. With four rows and no header, the value is 4, which no row index exceeds.
            return listViewEx_TemplatesToExport.FindItemWithText("----  Cassette Printer Templates  ----")?.Index
                ?? listViewEx_TemplatesToExport.Items.Count;
        }

        #region EXPORT HANDLERS

        private void ButtonXExportToZipClick(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens on the desktop and offers only .pttzip files.
                var exportDia = new SaveFileDialog
                {
                    InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                    Filter = "pttzip files (*.pttzip)|*.pttzip",
                    FilterIndex = 1,
                    RestoreDirectory = true
                };

                // One selected row proposes its own name as the file name. Several selected rows
                // propose the first selected name with "(+)" appended, e.g. "Slide1(+)".
                if (listViewEx_TemplatesToExport.SelectedItems.Count == 1)
                {
                    exportDia.FileName = listViewEx_TemplatesToExport.SelectedItems[0].Text;
                }
                else
                {
                    exportDia.FileName = listViewEx_TemplatesToExport.SelectedItems[0].Text + "(+)";
                }

                // On cancel nothing is written and the form stays open.
                if (exportDia.ShowDialog() == DialogResult.OK)
                {
                    string zipPath = exportDia.FileName;
                    string templatesDir = "";

                    // The archive file is written only by Save, after every selected folder has
                    // been added.
                    using (var zip = new ZipFile())
                    {
                        foreach (ListViewItem item in listViewEx_TemplatesToExport.SelectedItems)
                        {
                            // Header rows can be selected along with the others but name no
                            // folder, so they are skipped.
                            if (item.Text.Contains("----  "))
                                continue;

                            // Rows below the cassette header row belong to the cassette folder.
                            if (Properties.Settings.Default.HideCassettePrinter == false && item.Index > CassetteHeaderIndex())
                            {
                                templatesDir = TemplatesCassetteFolder;
                            }
                            else
                            {
                                templatesDir = TemplatesFolder;
                            }

                            // Each template folder becomes a top-level directory inside the
                            // archive, named after the template.
                            zip.AddDirectory(templatesDir + item.Text, item.Text);
                        }
                        zip.Save(zipPath);
                    }

                    MessageBoxEx.Show(this,
                        _myString.Get("ExportedToZip") + "\r\n  " + zipPath + "\r\n\r\n" +
                        string.Format(_myString.Get("ExportedZipDirections"), Properties.Settings.Default.OEMPrintingAppName, Properties.Settings.Default.OEMPrintingAppName),
                        _myString.Get("Success"));

                    // The form closes only after a successful save. An exception anywhere above is
                    // logged by the catch and leaves the form open.
                    Close();
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }

        private void ButtonXExportThisComputerClick(object sender, EventArgs e)
        {
            try
            {
                int exportedCount = 0;  //Check for success
                // The destination root is CommonApplicationData\CompanyName\OEMPrintingAppName.
                // Its Templates and TemplatesCassette subfolders mirror the two source kinds.
                string commonAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                        + "\\" + Application.CompanyName + @"\" + Properties.Settings.Default.OEMPrintingAppName;
                string nwCheckFolder = commonAppDataFolder + @"\Templates\";
                string nwCheckCassetteFolder = commonAppDataFolder + @"\TemplatesCassette\";
                string srcTemplatesFolder = "";
                string dstTemplatesFolder = "";

                foreach (ListViewItem item in listViewEx_TemplatesToExport.SelectedItems)
                {
                    if (item.Text.Contains("----  "))
                        continue;

                    // This flag is cleared only when the user declines to overwrite an existing
                    // destination.
                    bool exportTemplate = true;

                    if (Properties.Settings.Default.HideCassettePrinter == false && item.Index > CassetteHeaderIndex())
                    {
                        srcTemplatesFolder = TemplatesCassetteFolder + item.Text;
                        dstTemplatesFolder = nwCheckCassetteFolder + item.Text;
                    }
                    else
                    {
                        srcTemplatesFolder = TemplatesFolder + item.Text;
                        dstTemplatesFolder = nwCheckFolder + item.Text;
                    }

                    int templateId = 0;
                    string IdExistsInTemplateName = "";

                    // CHECK TO SEE IF ID ALREADY EXISTS IN NW FOLDER
                    if (GetTemplateId(srcTemplatesFolder, out templateId) &&
                        CheckIfTemplateIdExistsInDirectory(templateId, item.Text,
                        Directory.GetParent(dstTemplatesFolder).FullName, out IdExistsInTemplateName))
                    {
                        // The parent folder is scanned only when the source folder yields an id,
                        // since && short-circuits. Passing item.Text lets the scan ignore this
                        // template's own earlier copy. On a clash, the message names the id, the
                        // folder already holding it and this template, and the template is neither
                        // copied nor counted.
                        MessageBox.Show(string.Format(_myString.Get("TemplateIDAlreadyUsed"), templateId, IdExistsInTemplateName, item.Text));
                    }
                    else
                    {
                        // If the destination exists, Yes empties it before copying; No keeps it as
                        // it is and skips this template.
                        if (Directory.Exists(dstTemplatesFolder))
                        {
                            if (MessageBoxEx.Show(this, string.Format(_myString.Get("OverwriteQuestion"), item.Text, Properties.Settings.Default.OEMPrintingAppName),
                                    _myString.Get("Warning"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Only files directly inside the folder are deleted; subfolders
                                // stay.
                                Array.ForEach(Directory.GetFiles(dstTemplatesFolder), File.Delete);
                            }
                            else
                            {
                                exportTemplate = false;
                            }
                        }
                        else
                        {
                            Directory.CreateDirectory(dstTemplatesFolder);
                        }

                        if (exportTemplate == true)
                        {
                            // Only top-level files are copied, and each one overwrites any file of
                            // the same name.
                            foreach (var file in Directory.GetFiles(srcTemplatesFolder))
                            {
                                var filename = Path.GetFileName(file);
                                if (filename != null)
                                    File.Copy(file, Path.Combine(dstTemplatesFolder, filename), true);
                            }

                            // Only templates that were actually copied are counted.
                            exportedCount++;
                        }
                    }
                }

                // One export gets the singular message and several get the plural one; zero shows
                // no message.
                if (exportedCount == 1)
                {
                    MessageBoxEx.Show(this, string.Format(_myString.Get("ExportedTemplateToPTLab"), Properties.Settings.Default.OEMPrintingAppName), _myString.Get("Success"));
                }
                else if (exportedCount > 1)
                {
                    MessageBoxEx.Show(this, string.Format(_myString.Get("ExportedTemplatesToPTLab"), Properties.Settings.Default.OEMPrintingAppName), _myString.Get("Success"));
                }

                if (exportedCount > 0)
                {
                    // With nothing exported the form stays open, so the user can change the
                    // selection.
                    Close();
                }
            }
            catch (System.Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }

        /// <summary>
        /// Looks for an SVG file in templateDir whose name without extension equals the folder's
        /// own name; for example, a folder ending in Slide1 needs Slide1.svg. Returns true with the
        /// id that SVGTemplate.GetTemplateId reports for the first such file that yields one. Files
        /// containing "_tmp.svg" are passed over. templateDir must not end in a separator, or
        /// GetFileName returns an empty name and no file matches.
        /// </summary>
        private bool GetTemplateId(string templateDir, out int templateId)
        {
            var foundId = false;
            templateId = 0;

            var templateName = Path.GetFileName(templateDir);
            foreach (string filename in Directory.GetFiles(templateDir))
            {
                if (Path.GetFileNameWithoutExtension(filename) == templateName &&
                    filename.Contains(".svg") && !filename.Contains("_tmp.svg") &&
                    SVGTemplate.GetTemplateId(filename, out templateId))
                {
                    foundId = true;
                    break;
                }
            }

            return foundId;
        }

        /// <summary>
        /// Scans each immediate subfolder of templatesDir and skips the one named templateName.
        /// Returns true with the name of the first folder whose id equals templateId; folders
        /// without a readable id never match.
        /// </summary>
        private bool CheckIfTemplateIdExistsInDirectory(int templateId, string templateName, string templatesDir, out string matchingTemplateName)
        {
            bool templateIdFound = false;
            matchingTemplateName = "";

            foreach (var directory in Directory.GetDirectories(templatesDir))
            {
                int dirTemplateId;
                if (Path.GetFileName(directory) != templateName && GetTemplateId(directory, out dirTemplateId) && templateId == dirTemplateId)
                {
                    matchingTemplateName = Path.GetFileName(directory);
                    templateIdFound = true;
                    break;
                }
            }

            return templateIdFound;
        }

        #endregion

    }
}
