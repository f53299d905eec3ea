/*
 * Handles the main form's control events by turning each user action into a call on the template
 * model held in _svgT, then refreshing the matching part of the UI. Most property handlers run
 * only when _formLoaded is set and _fUpdatingUI is clear, so values the code writes into controls
 * are not sent back to the model. Component placement goes through MoveComponentX and
 * MoveComponentY, whether it comes from arrow keys or from a mouse drag. The mouse handlers share
 * _fDragging and the _dragDeltaX/_dragDeltaY offsets. Other handlers copy template and image files
 * on disk, start the external printing app found through the registry, and check for a software
 * update once the form is shown.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;
using VelmeTec.Properties;

namespace VelmeTec
{
    public partial class Form1 : Form
    {
        #region Events

        private void CheckBoxXTextListAllowUserEditCheckedChanged(Object sender, EventArgs e)
        {
            // Both guards must pass, so nothing reaches the model while the form is still loading
            // or while code is filling the controls.
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateTextListAllowEdit(checkBoxX_textListAllowUserEdit.Checked);
                // A list that users may edit is turned off as an incrementing list. The model is
                // updated first, and then the checkbox is cleared to match.
                if (checkBoxX_IncrementingTextList.Checked)
                {
                    _svgT.UpdateIncrementing(false);
                    // The flag is raised around the programmatic uncheck so that handlers which
                    // check _fUpdatingUI ignore the change that this line itself causes.
                    _fUpdatingUI = true;
                    checkBoxX_IncrementingTextList.Checked = false;
                    _fUpdatingUI = false;
                }
            }
        }

        private void CheckBoxXTextBoldCheckedChanged(Object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateFontBold(checkBoxX_textBold.Checked);
            }
        }

        private void ButtonXImagesListBackClick(Object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_imagesListBack_Click");

            // Leaves the list view in the model before the tab changes. Shape components go back
            // to the shape tab, and every other component type goes to the image tab.
            _svgT.SetListView(false);
            // return to shape or image tabitem
            if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Shape)
            {
                InitShapeTabUI();
                superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutShape;
            }
            else
            {
                InitImageTabUI();
                superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutImage;
            }
        }

        private void TextBoxXImagesListNameTextChanged(Object sender, EventArgs e)
        {
            UpdateImageListAddButtonUI();
        }

        private void CheckBoxXImagesListSetCopiesCheckedChanged(Object sender, EventArgs e)
        {
            UpdateImagesListShowCopiesUI();
        }

        private void ButtonXImagesShapeListClick(Object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_imagesShapeList_Click");

            // The model enters list view before InitImagesListTabUI runs, so the tab is built from
            // the list state.
            _svgT.SetListView(true);
            InitImagesListTabUI();
            superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutImagesList;
        }

        private void CheckBoxXTextHideByDefaultCheckedChanged(Object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateHideByDefault(checkBoxX_textHideByDefault.Checked);
            }
        }

        private void CheckBoxXShapeHideByDefaultCheckedChanged(Object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateHideByDefault(checkBoxX_shapeHideByDefault.Checked);
            }
        }

        private void CheckBoxXImageHideByDefaultCheckedChanged(Object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateHideByDefault(checkBoxX_imageHideByDefault.Checked);
            }
        }

        private void ButtonXSaveAsTemplateClick(Object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_SaveAsTemplate_Click");

            // The current combo text is saved first because UpdateTemplateNameComboBox and
            // SelectComboBoxEntryByName below change the combo. It is also needed later to find
            // the copied .svg to rename.
            var sourceTemplateName = comboBoxEx_TemplateName.Text;
            var templateNamesAlreadyInUse = comboBoxEx_TemplateName.Items.Cast<object>().Select(o => o.ToString()).ToList();
            // The suggested template number is one more than the number of existing templates.
            // With 3 entries in the combo, the dialog opens with 4.
            var t = new FormTemplateName("", templateNamesAlreadyInUse, (comboBoxEx_TemplateName.Items.Count + 1));
            t.ShowDialog();
            var newTemplateName = t.TemplateName;
            // An empty name from the dialog means no new name was given, so no files are touched.
            // The dialog is still disposed at the end.
            if (newTemplateName != "")
            {
                try
                {
                    var sourceDir = _currentTemplateFolder;
                    var destDir = "";
                    // Cassette templates and slide templates are kept in separate root folders.
                    // The new folder is named after the template, with a trailing backslash so the
                    // names appended later form paths inside it.
                    if (IsCassetteTemplate())
                    {
                        destDir = _dataFolderTemplatesCassette + newTemplateName + "\\";
                    }
                    else
                    {
                        destDir = _dataFolderTemplates + newTemplateName + "\\";
                    }
                    Directory.CreateDirectory(destDir);

                    // Copy the files immediately.
                    var files = Directory.GetFiles(sourceDir);
                    string destFile;
                    foreach (string s in files)
                    {
                        var fileName = Path.GetFileName(s);
                        if (fileName != null)
                        {
                            destFile = Path.Combine(destDir, fileName);
                            // Overwrite is true, so files already in a reused destination folder
                            // are replaced instead of causing an exception.
                            File.Copy(s, destFile, true);
                        }
                        else
                        {
                            _trace.LogError("Error Path.GetFilename null for: " + s);
                        }
                    }

                    // The copied .svg still has the old template name. Renaming it inside the new
                    // folder makes the file name match the new template name.
                    string sourceFile = Path.Combine(destDir, sourceTemplateName + ".svg");
                    destFile = Path.Combine(destDir, newTemplateName + ".svg");
                    File.Move(sourceFile, destFile);

                    // Remove the working duplicate (tmp)
                    sourceFile = Path.Combine(destDir, sourceTemplateName + "_tmp.svg");
                    if (File.Exists(sourceFile))
                    {
                        File.Delete(sourceFile);
                    }

                    // The model is pointed at the renamed copy, so later edits go to the new
                    // template and not to the source folder.
                    _svgT.SVGFilename = destFile;
                    _svgT.TemplateName = Path.GetFileNameWithoutExtension(destFile);
                    _svgT.TemplateNumber = t.TemplateNumber;
                    // The number input is set after _svgT.TemplateNumber, so its ValueChanged
                    // handler finds the two equal and does not log a change.
                    integerInput_templateNumber.Value = t.TemplateNumber;
                    UpdateTemplateNameComboBox();
                    _trace.LogMsg(sourceTemplateName + " saved as " + newTemplateName + " and added to the combobox.  Select it now.");
                    SelectComboBoxEntryByName(newTemplateName);
                    UpdateTemplateUI();                    
                }
                catch (Exception ex)
                {
                    // Any failure while copying, renaming or deleting stops the remaining steps.
                    // Files already copied stay in the new folder.
                    Excpt.Log(_trace, ex.Message, true);
                }
            }
            t.Dispose();
        }

        private void ButtonXExportTemplateClick(Object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_ExportTemplate_Click");

            //Check to see if the current template has a barcode component but not data in the Input/Output
            if ((_svgT.CounterBarcodeComponents > 0) && (_svgT.BarcodeOutGrid().Count == 0)) // Barcode component but no items in the Input/Output
            {
                _trace.LogMsg("Warning - Barcode component but have no items in the barcode");
                MessageBoxEx.Show(this, string.Format(_myString.Get("BarcodeNotDefinedWarning"), _myString.Get("InputOutput")), _myString.Get("Error"));
                superTabControl_Main.SelectedTab = superTabItem_MainInputOutput;
                InitInputOutputTabUI();
            }
            else
            {
                var templateList = comboBoxEx_TemplateName.Items.Cast<string>().ToList();
                // A non-empty AppPath value in the registry is taken to mean the printing app is
                // installed. That flag is passed to the export dialog.
                var oemPrintingAppInstalled = (GetAppInstallLocation() != "");
                var f = new FormExport(templateList, (comboBoxEx_TemplateName.SelectedIndex), oemPrintingAppInstalled)
                    {
                        TemplatesFolder = _dataFolderTemplates,
                        TemplatesCassetteFolder = _dataFolderTemplatesCassette
                    };
                f.ShowDialog();
                f.Dispose();
                _trace.LogMsg("buttonX_ExportTemplate_Click returning");
            }
        }

        private void ButtonXSettingsClick(Object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_Settings_Click");

            FormSettings f = new FormSettings();
            // Subscribing before ShowDialog lets a language change made in the dialog update this
            // form's strings right away.
            f.LanguageChanged += FormSettingsLanguageChanged;
            f.ShowDialog();
            f.Dispose();
        }

        private void ButtonXImageSelectAnotherClick(Object sender, EventArgs e)
        {
            try
            {
                _trace.LogMsg("buttonX_imageSelectAnother_Click");

                var formImageSelection = new FormImageSelection(_dataFolderImages);
                formImageSelection.ShowDialog();

                var imageFilename = formImageSelection.ImageSelected;
                // The chosen name is read before Dispose. An empty string means nothing was
                // chosen.
                formImageSelection.Dispose();

                if (imageFilename != "")
                {
                    // The image is copied from the shared image folder into the template folder
                    // only if the template does not already have a file with that name. An
                    // existing copy is kept as it is.
                    if (!File.Exists(_currentTemplateFolder + imageFilename))
                    {
                        File.Copy(_dataFolderImages + imageFilename, _currentTemplateFolder + imageFilename, true);
                    }

                    // Release the file held by the picture box
                    if (pictureBox_imageSelected.Image != null)
                        pictureBox_imageSelected.Image.Dispose();
                    // A 1x1 placeholder replaces the disposed image, so the old image file is
                    // released before DeleteFiles removes files that the model no longer uses.
                    pictureBox_imageSelected.Image = new Bitmap(1, 1);
                    pictureBox_imageSelected.Refresh();

                    string[] filesToDelete;
                    // The model returns the names of files that the new image makes obsolete. A
                    // null array means there is nothing to delete.
                    _svgT.UpdateImageName(imageFilename, out filesToDelete);
                    if (filesToDelete != null)
                    {
                        DeleteFiles(filesToDelete);
                    }
                    UpdateImageTabUI();
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }

            _trace.LogMsg("buttonX_imageSelectAnother_Click returning");
        }

        private void TextBoxXtSpanTextChanged(Object sender, EventArgs e)
        {
            if ((!_fUpdatingUI && _formLoaded))
            {
                // The cast assumes the current component is a text component, since this box edits
                // text content. For incrementing-letter text, input is forced to upper case.
                if (((SVGText)_svgT.CurrentComponent).TextType == TextTypes.IncrementLetter)
                {
                    textBoxX_tSpan.Text = textBoxX_tSpan.Text.ToUpper();
                    // Assigning Text moves the caret to the start, so it is put back at the end
                    // and typing continues normally.
                    textBoxX_tSpan.SelectionStart = textBoxX_tSpan.Text.Length;
                }
                _svgT.UpdateStaticText(textBoxX_tSpan.Text);
            }
        }

        private void TextBoxXComponentNameLeave(Object sender, EventArgs e)
        {
            UpdateComponentName();
        }

        private void TextBoxXComponentNameKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                UpdateComponentName();
            }
        }

        /// <summary>
        /// Shared by the Leave and Enter-key handlers. After a successful rename the text box
        /// equals the component name, so a second call, such as Leave after Enter, changes nothing.
        /// </summary>
        private void UpdateComponentName()
        {
            var newName = "";
            var update = false;
            // Each component type has its own name box on its own layout tab. The one for the
            // current component's type is read.
            if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Text)
            {
                newName = textBoxX_textComponentName.Text;
            }
            else if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Shape)
            {
                newName = textBoxX_shapeComponentName.Text;
            }
            else if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Image)
            {
                newName = textBoxX_imageComponentName.Text;
            }
            else if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Barcode)
            {
                newName = textBoxX_barcodeComponentName.Text;
            }

            // A rename is tried only when the name changed, is not empty, and contains no invalid
            // path or file characters. IsNameValid shows its own error message.
            if ((newName != _svgT.CurrentComponent.ComponentName) && (newName != "") &&
                (IsNameValid(newName)))
            {
                if (_svgT.IsComponentNameDuplicate(newName))
                {
                    MessageBoxEx.Show(this, string.Format(_myString.Get("NameUsed"), newName));
                }
                else
                {
                    // The list view row is renamed before the model, because the row is found by
                    // matching the old name, which the model still holds at this point.
                    foreach (ListViewItem item in listViewEx_Components.Items)
                    {
                        if (item.Text == _svgT.CurrentComponent.ComponentName)
                        {
                            listViewEx_Components.Items[listViewEx_Components.Items.IndexOf(item)].Text = newName;
                            break;
                        }
                    }
                    _svgT.UpdateComponentName(newName);
                    update = true;
                }
            }

            if (update)
            {
                // For text components, the text box is reloaded from the component's TspanValue
                // after the rename.
                if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Text)
                {
                    textBoxX_tSpan.Text = ((SVGText)_svgT.CurrentComponent).TspanValue;
                }
            }
            // on blank input reset to original name
            else if (newName == "")
            {
                if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Text)
                {
                    textBoxX_textComponentName.Text = _svgT.CurrentComponent.ComponentName;
                }
                else if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Shape)
                {
                    textBoxX_shapeComponentName.Text = _svgT.CurrentComponent.ComponentName;
                }
                else if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Image)
                {
                    textBoxX_imageComponentName.Text = _svgT.CurrentComponent.ComponentName;
                }
                else if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Barcode)
                {
                    textBoxX_barcodeComponentName.Text = _svgT.CurrentComponent.ComponentName;
                }
            }
        }

        /// <summary>
        /// Checks the invalid path characters first and then the invalid file-name characters. It
        /// stops at the first bad character, so the user sees one message. For example, "a/b"
        /// passes the path check on Windows but fails on '/' in the file-name check.
        /// </summary>
        private Boolean IsNameValid(String name)
        {
            var returnVal = true;
            var invalidPathChars = Path.GetInvalidPathChars();
            var invalidFileChars = Path.GetInvalidFileNameChars();

            foreach (Char c in invalidPathChars)
            {
                if (name.Contains(c))
                {
                    _trace.LogError("Invalid path character in template name: " + c);
                    MessageBoxEx.Show(this, string.Format(_myString.Get("InvalidChar"), c), _myString.Get("Error"));
                    returnVal = false;
                    break;
                }
            }
            if (returnVal)
            {
                foreach (Char c in invalidFileChars)
                {
                    if (name.Contains(c))
                    {
                        _trace.LogError("Invalid file character in template name: " + c);
                        MessageBoxEx.Show(this, string.Format(_myString.Get("InvalidChar"), c), _myString.Get("Error"));
                        returnVal = false;
                        break;
                    }
                }
            }
            return returnVal;
        }

        private void ButtonXComponentMoveDownClick(Object sender, EventArgs e)
        {
            // Without a selected component there is nothing to move.
            if (listViewEx_Components.SelectedIndices.Count == 0) return;
            // The model moves only the first selected component, while MoveListViewItems moves
            // every selected row.
            _svgT.MoveComponent(listViewEx_Components.SelectedIndices[0], MoveDirection.Down);
            MoveListViewItems(listViewEx_Components, MoveDirection.Down);
        }

        private void ButtonXComponentMoveUpClick(Object sender, EventArgs e)
        {
            if (listViewEx_Components.SelectedIndices.Count == 0) return;
            _svgT.MoveComponent(listViewEx_Components.SelectedIndices[0], MoveDirection.Up);
            MoveListViewItems(listViewEx_Components, MoveDirection.Up);
        }

        private void MoveListViewItems(ListViewEx listView, MoveDirection direction)
        {
            // The enum's integer value is used directly as the offset added to each selected row's
            // index.
            var m = (int)direction;
            // Check whether the index is in range 
            if (listView.SelectedItems.Count > 0 &&
                ((direction == MoveDirection.Down && listView.SelectedItems[listView.SelectedItems.Count - 1].Index < listView.Items.Count - 1) ||
                 (direction == MoveDirection.Up && (listView.SelectedItems[0].Index > 0))))
            {
                foreach (ListViewItem item in listView.SelectedItems)
                {
                    var newIndex = item.Index + m;
                    // Removing the row shifts the rows after it, and reinserting it at item.Index
                    // + m places it one step over. It is then selected again so the selection
                    // follows the row.
                    listView.Items.RemoveAt(item.Index);
                    listView.Items.Insert(newIndex, item);
                    listView.Items[newIndex].Selected = true;
                }
            }
        }

        private void ButtonXPreviewClick(Object sender, EventArgs e)
        {
            try
            {
                _trace.LogMsg("buttonX_Preview_Click");

                // An empty result means the registry has no install path, and an error is shown.
                // If a path exists but the exe is not there, nothing happens.
                var appLocation = GetAppInstallLocation();
                if (appLocation != "")
                {
                    // The app name and ".exe" are appended directly, so the stored AppPath must
                    // already end with a directory separator.
                    appLocation = appLocation + Settings.Default.OEMPrintingAppName + ".exe";
                    if (File.Exists(appLocation))
                    {
                        // First close app if it is running already due to a known issue.
                        CloseProcess(Settings.Default.OEMPrintingAppName);

                        // Both arguments are quoted so that paths containing spaces reach the
                        // process as single arguments. The exe path goes unquoted: it is the file
                        // name itself, and Mono looks for a quoted name literally.
                        _trace.LogMsg("Start Process: " + appLocation + "\"" + _svgT.SVGFilename + "\" \"" +
                                  Settings.Default.LastTemplatePrinter + "\"");
                        Process.Start(appLocation, "\"" + _svgT.SVGFilename + "\" \"" +
                                                           Settings.Default.LastTemplatePrinter + "\"");
                        // Set to Wait Cursor, in the event that the user clicks on this button again while the app is starting prior to the app being put in focus.
                        _trace.LogMsg("Program launch requested. Set to wait cursor.");
                        var current = Cursor.Current;
                        Cursor.Current = Cursors.WaitCursor;
                        // The sleep runs on the UI thread. The wait cursor stays for three
                        // seconds, and no other input is handled while the app starts.
                        Thread.Sleep(3000);
                        Cursor.Current = current;
                        _trace.LogMsg("Set cursor back to normal");
                    }
                }
                else
                {
                    MessageBoxEx.Show(this, _myString.Get("PreviewNoPTLab"), _myString.Get("Error"));
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }

        private void CloseProcess(string name)
        {
            var processes = Process.GetProcesses();

            foreach (var proc in processes)
            {
                // The comparison is exact and case-sensitive on ProcessName, which has no ".exe".
                // Each match is asked to close its main window, with a wait of up to two seconds.
                // Processes that do not close are left running.
                if (name == proc.ProcessName)
                {
                    _trace.LogMsg("Closing app: " + proc.ProcessName);
                    proc.CloseMainWindow();
                    proc.WaitForExit(2000);
                }
            }
        }

        private void IntegerInputTemplateNumberValueChanged(Object sender, EventArgs e)
        {
            // Writes to the model only on a real change. Setting the input to the model's own
            // value, as the save-as handler does, is ignored.
            if (integerInput_templateNumber.Value != _svgT.TemplateNumber)
            {
                _trace.LogMsg(string.Format("User changing template # from {0} to {1}.", _svgT.TemplateNumber, integerInput_templateNumber.Value));
                _svgT.TemplateNumber = integerInput_templateNumber.Value;
            }
        }

        private String GetAppInstallLocation()
        {
            var appLocation = "";
            try
            {
                // Reads HKCU\Software\<company>\<app name>\. A missing key leaves the result
                // empty.
                var key = Registry.CurrentUser.OpenSubKey("Software\\" + Application.CompanyName + "\\"
                                                            + Settings.Default.OEMPrintingAppName + "\\");
                if (key != null)
                {
                    if (key.ValueCount > 0)
                    {
                        try
                        {
                            // If the key has values but no AppPath, GetValue returns null and
                            // ToString throws. The inner catch logs this and the result stays
                            // empty.
                            appLocation = key.GetValue("AppPath").ToString();
                            _trace.LogMsg("App path = " + appLocation);
                        }
                        catch (Exception ex)
                        {
                            Excpt.Log(_trace, ex.Message, false);
                        }
                    }
                    key.Close();
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, false);
            }

            return appLocation;
        }

        private void ExpandablePanelMoreTemplateButtonsExpandedChanged(Object sender, ExpandedChangeEventArgs e)
        {
            // The title is blank while the panel is open and shows the localized "more" while it
            // is closed.
            expandablePanel_moreTemplateButtons.TitlePanel.Text = expandablePanel_moreTemplateButtons.Expanded
                                                                      ? ""
                                                                      : _myString.Get("more");
        }

        private void ButtonXAddBarcodeInPlaceHolderClick(Object sender, EventArgs e)
        {
            // Adds a fixed placeholder entry to the barcode input list and then redraws the
            // Input/Output tab from the model.
            _svgT.AddBarcodeInputToList("* XXXXXXXX *", true);
            UpdateInputOutputUI();
        }

        private void TextBoxXLocXKeyDown(Object sender, KeyEventArgs e)
        {
            // In the X box, Up raises X and Down lowers it by one unit. MoveComponentX drops
            // values outside the scroll bar range.
            if (e.KeyValue == (Int32)Keys.Up)
            {
                MoveComponentX(hScrollBarAdv_locationX.Value + 1);
            }
            else if (e.KeyValue == (Int32)Keys.Down)
            {
                MoveComponentX(hScrollBarAdv_locationX.Value - 1);
            }
        }

        private void TextBoxXLocYKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (Int32)Keys.Up)
            {
                // Up lowers Y because Y grows downward in SVG and screen coordinates, so the
                // component moves up on screen.
                MoveComponentY(vScrollBarAdv_locationY.Value - 1);
            }
            else if (e.KeyValue == (Int32)Keys.Down)
            {
                MoveComponentY(vScrollBarAdv_locationY.Value + 1);
            }
        }

        /// <summary>
        /// This box gets focus after a click on the picture, so the arrow keys nudge the selected
        /// component one unit in each direction.
        /// </summary>
        private void TextBoxXScrollKeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (Int32)Keys.Right)
            {
                MoveComponentX(hScrollBarAdv_locationX.Value + 1);
            }
            else if (e.KeyValue == (Int32)Keys.Left)
            {
                MoveComponentX(hScrollBarAdv_locationX.Value - 1);
            }
            else if (e.KeyValue == (Int32)Keys.Up)
            {
                MoveComponentY(vScrollBarAdv_locationY.Value - 1);
            }
            else if (e.KeyValue == (Int32)Keys.Down)
            {
                MoveComponentY(vScrollBarAdv_locationY.Value + 1);
            }
        }

        private void MoveComponentX(int value)
        {
            if (IsCassetteTemplate())
            {
                // The maximum is reset on every move: the cassette label width for cassette
                // templates, the slide label width otherwise. Values outside the range are
                // ignored, so a drag stops at the edge.
                hScrollBarAdv_locationX.Maximum = _selectedSize.Width;
            }
            else
            {
                hScrollBarAdv_locationX.Maximum = SVGTemplate.SlideTemplateSize.Width;
            }
            // Both ends are inclusive. With Minimum 0 and Maximum W, values 0 and W are accepted,
            // and -1 or W+1 leave everything unchanged.
            if (((value <= hScrollBarAdv_locationX.Maximum) && (value >= hScrollBarAdv_locationX.Minimum)))
            {
                hScrollBarAdv_locationX.Value = value;
                // The invariant culture is used so the coordinate is written without
                // culture-specific formatting.
                textBoxX_LocX.Text = hScrollBarAdv_locationX.Value.ToString(CultureInfo.InvariantCulture);
                // The model is updated only after the scroll bar accepts the value, so the model
                // position stays inside the label bounds.
                _svgT.UpdateLocation_X(hScrollBarAdv_locationX.Value);
            }
        }

        private void MoveComponentY(int value)
        {
            if (IsCassetteTemplate())
            {
                vScrollBarAdv_locationY.Maximum = _selectedSize.Height;
            }
            else
            {
                vScrollBarAdv_locationY.Maximum = SVGTemplate.SlideTemplateSize.Height;
            }
            if (((value <= vScrollBarAdv_locationY.Maximum) && (value >= vScrollBarAdv_locationY.Minimum)))
            {
                vScrollBarAdv_locationY.Value = value;
                textBoxX_LocY.Text = vScrollBarAdv_locationY.Value.ToString(CultureInfo.InvariantCulture);
                _svgT.UpdateLocation_Y(vScrollBarAdv_locationY.Value);
            }
        }

        private void Form1Shown(Object sender, EventArgs e)
        {
            _trace.LogMsg("Handle Check for udpates");
            // The update check runs only if Utils.CheckForInternetConnection succeeds. _startup is
            // cleared in either case.
            if (Utils.CheckForInternetConnection(500))
            {
                _trace.LogMsg("Check for Updates valid internet connection");
                CheckForUpdate();
            }
            else
            {
                _trace.LogError("Check for Updates Failed no internet connection");
            }
            _startup = false;
        }

        private void CheckForUpdate()
        {
            bool major;
            var currentVer = Application.ProductVersion;

            // UpdateAvailable sets major. Only a major update leads to a prompt, and available
            // non-major updates get no action here.
            if (_updater.UpdateAvailable(Application.StartupPath + "\\SWFWUpdater\\SWFWUpdater.exe",
                                         currentVer,
                                         Settings.Default.UpdateLocation,
                                         out major))
            {
                if (major)
                {
                    _trace.LogMsg("Software update available. Show dialog.");
                    if (MessageBoxEx.Show(_myString.Get("UpdateAvailMsgWithRestart"), _myString.Get("UpdateAvailTitle"), MessageBoxButtons.OKCancel)
                        == DialogResult.OK)
                    {
                        _trace.LogMsg("User clicked OK for SW update. Version = " + currentVer);
                        // Start the updater and close this app
                        var appPath = Application.ExecutablePath;

                        // The updater is given this app's executable path, and then the form
                        // closes so the updater can continue.
                        _updater.StartUpdate(Application.StartupPath + "\\SWFWUpdater\\SWFWUpdater.exe",
                                         currentVer,
                                         Settings.Default.UpdateLocation,
                                         appPath);
                        Close();
                    }
                    else
                    {
                        _trace.LogMsg("User cancelled.");
                    }
                }
            }
        }

        private void ComboBoxFontListSelectedIndexChanged(Object sender, EventArgs e)
        {
            if ((!_fUpdatingUI && _formLoaded))
            {
                _svgT.UpdateFontName(comboBox_FontList.Text);
            }
        }

        private void SVGPictureBox1MouseMove(Object sender, MouseEventArgs e)
        {
            // X and Y are clamped separately, so a drag against one edge still moves the component
            // along the other axis.
            if (_fDragging)
            {
                MoveComponentX(e.Location.X + _dragDeltaX);
                MoveComponentY(e.Location.Y + _dragDeltaY);
            }
        }

        private void SVGPictureBox1MouseDown(Object sender, MouseEventArgs e)
        {

            _trace.LogMsg("Mouse Down.  Start X=" + _dragDeltaX + " Start Y=" + _dragDeltaY);
            if (superTabItem_MainInputOutput.IsSelected)
            {
                _trace.LogMsg("Switching back to Layout tab");
                superTabControl_Main.SelectedTab = superTabItem_MainLayout;
                InitComponentUI();
            }
            // Picks the component nearest the click. Selecting its list view row and giving the
            // list focus makes that row the selection, matched by name.
            var name = _svgT.GetClosestComponent(e.X, e.Y);
            if (name != "")
            {
                for (var n = 0; n < listViewEx_Components.Items.Count; n++)
                {
                    if (listViewEx_Components.Items[n].Text == name)
                    {
                        _trace.LogMsg("Choosing closest component: " + name);
                        listViewEx_Components.Focus();
                        listViewEx_Components.Items[n].Selected = true;
                        break;
                    }
                }
            }
            // A template without components has nothing to drag.
            if (_svgT.CurrentComponent == null) return;
            _fDragging = true;
            // The delta keeps the grab point fixed under the pointer. With the component at X=100
            // and a click at X=130, the delta is -30, and moving the mouse to 150 places the
            // component at 120.
            _dragDeltaX = _svgT.CurrentComponent.LocationX - e.X;
            _dragDeltaY = _svgT.CurrentComponent.LocationY - e.Y;
            // Focus moves to the scroll box so the arrow keys nudge the component after the mouse
            // is released.
            textBoxX_scroll.Focus();
        }

        private void SVGPictureBox1MouseUp(Object sender, MouseEventArgs e)
        {
            // Clearing the flag ends the drag. Later mouse moves do not move the component until
            // the next MouseDown.
            _fDragging = false;
            _trace.LogMsg("Mouse Up.  Stop Moving component.");
        }
        private void FormSettingsLanguageChanged(Object sender, System.EventArgs e)
        {
            // Raised by the settings dialog, so the form's labels are reloaded in the new language
            // while the dialog is still open.
            UpdateStrings();
        }

        #endregion
    }
}
