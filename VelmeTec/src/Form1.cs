/*
 * Part of the main form that handles three tabs: the input/output lists (barcode-out, log and
 * barcode-in), the copies check box of the text list, and the images/shapes list of the current
 * component. Each button handler checks that something is selected, calls _svgT to change the
 * template model, and then redraws the affected controls. _svgT.CurrentComponent decides whether
 * the list tab works on images or on coloured shapes. The list view mirrors the component's option
 * list position for position, so every move and delete changes both at the same index. The shared
 * image lists _imagesFolderList and _colorSquaresList supply the icons drawn in the list view and
 * in the two owner-drawn combo boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevComponents.DotNetBar;
using VelmeTec.Properties;
using System.Windows.Forms;

namespace VelmeTec
{
    public partial class Form1 : Form
    {
        #region Input & Output Tab Control & Functions

        /// <summary>
        /// Adds the selected component to the barcode output list after several checks, and the
        /// user can override the last check. The component type is read from
        /// _svgT.CurrentComponent, while the name passed on is the text of the first selected list
        /// item.
        /// </summary>
        private void ButtonXAddBarcodeOutputClick(object sender, EventArgs e)
        {
            _trace.LogMsg("AddBarcodeOutput button clicked.");
            // Set to false by any failed check. Once false, it stops the data check and the add,
            // but UpdateInputOutputUI still runs at the end.
            bool continueAdding = true;

            // With nothing selected the method stops here, so the later SelectedItems[0] reads
            // always have a selected item.
            if (listViewEx_Components.SelectedItems.Count == 0)
            {
                _trace.LogMsg("Select a Component on the left to add.");
                MessageBoxEx.Show(this, _myString.Get("SelectComponentOnLeft"));
                continueAdding = false;
            }
            else
            {
                // Only the barcode type is refused outright. A shape or an image component is
                // refused only when its option list is empty.
                if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Barcode)
                {
                    _trace.LogMsg("Barcode components cannot be added");
                    MessageBoxEx.Show(this, _myString.Get("BarcodeNotAllowed"));
                    continueAdding = false;
                }
                else if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Shape)
                {
                    // Shape to add must have a list of shapes
                    if (((SVGShape)_svgT.CurrentComponent).ShapesListOptionList.Count == 0)
                    {
                        _trace.LogMsg("Cannot add single shape component - only a list of shapes");
                        MessageBoxEx.Show(this, _myString.Get("ShapeListRequired"));
                        continueAdding = false;
                    }
                }
                else if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Image)
                {
                    // Image to add must have a list of images
                    if (((SVGImage)_svgT.CurrentComponent).ImagesListOptionList.Count == 0)
                    {
                        _trace.LogMsg("Cannot add single image component - only a list of images");
                        MessageBoxEx.Show(this, _myString.Get("ImageListRequired"));
                        continueAdding = false;
                    }
                }

            }
            // Reached only when every type rule passed. This check asks the model whether the
            // component's data fits in the barcode.
            if (continueAdding)
            {
                bool threw;
                string message;
                _trace.LogMsg("Determine if data in component OK to add to barcode: " + listViewEx_Components.SelectedItems[0].Text);
                // A false result means either too much data or an exception inside the check. In
                // that case threw says which, and message holds the exception text.
                if (!_svgT.IsDataOKforBarcode(listViewEx_Components.SelectedItems[0].Text, out threw,out message))
                {
                    //too much data or an exception was thrown
                    if (threw)
                    {
                        if (MessageBox.Show(this, message + "\n" + _myString.Get("BarcodeTooMuchData"), _myString.Get("Warning"), MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            continueAdding = false;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show(this, _myString.Get("BarcodeTooMuchData"), _myString.Get("Warning"), MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            continueAdding = false;
                        }
                    }
                }
            }
            // Checked again because the warning dialog above may have cleared the flag.
            if (continueAdding)
            {
                _trace.LogMsg("Adding barcode output item: " + listViewEx_Components.SelectedItems[0].Text);
                _svgT.AddBarcodeOutputToList(listViewEx_Components.SelectedItems[0].Text);
            }
            // Runs on every path, including refusals, so the tab always shows the model's current
            // lists.
            UpdateInputOutputUI();
        }

        /// <summary>
        /// Adds the selected component to the log list. Unlike the barcode output, only barcode
        /// components are refused here; shape and image components are accepted without any list or
        /// data-size check.
        /// </summary>
        private void ButtonXAddLogClick(object sender, EventArgs e)
        {
            _trace.LogMsg("AddBarcodeOutput clicked.");
            if (listViewEx_Components.SelectedItems.Count == 0)
            {
                _trace.LogMsg("Select a Component on the left to add.");
                MessageBoxEx.Show(this, _myString.Get("SelectComponentOnLeft"));
            }
            else
            {
                if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Barcode)
                {
                    _trace.LogMsg("Barcode components cannot be added");
                    MessageBoxEx.Show(this, _myString.Get("BarcodeNotAllowed"));
                }
                else
                {
                    _trace.LogMsg("Adding log item: " + listViewEx_Components.SelectedItems[0].Text);
                    _svgT.AddLogToList(listViewEx_Components.SelectedItems[0].Text);
                }
            }
            UpdateInputOutputUI();
        }

        /// <summary>
        /// Handles clicks on cell content in the barcode-in grid and pushes the new state into the
        /// SVG model.
        /// </summary>
        private void DataGridViewXBarcodeInListCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a click on the column header, so it is skipped here along with
            // an empty grid.
            if ( dataGridViewX_BarcodeInList.Rows.Count > 0 && e.RowIndex >= 0)
            {
                _trace.LogMsg("dataGridViewX_BarcodeInList_CellContentClick");
                dataGridViewX_BarcodeInList.Rows[e.RowIndex].Cells[0].Selected = true;
                // Commits the pending cell edit before UpdateInputOutputLogSVG runs, so the model
                // is updated from the committed value rather than the one still being edited.
                dataGridViewX_BarcodeInList.CommitEdit(DataGridViewDataErrorContexts.Commit);
                _svgT.UpdateInputOutputLogSVG();
            }
        }

        /// <summary>
        /// Moves the selected barcode-in entry one place down. The grid row index is used directly
        /// as the model index.
        /// </summary>
        private void ButtonXBarcodeInListMoveDownClick(object sender, EventArgs e)
        {
            if (dataGridViewX_BarcodeInList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_barcodeInListMoveDown_Click");
                int index = dataGridViewX_BarcodeInList.SelectedRows[0].Index;
                // The move reports false when it did not happen. Then no new row is selected, so
                // Rows[index + 1] is read only after a successful move.
                if (_svgT.MoveBarcodeInOption(index, Direction.Down))
                {
                    // The row is selected before UpdateInputOutputUI refreshes the grid. For
                    // example, a move of index 2 selects row 3.
                    dataGridViewX_BarcodeInList.Rows[index + 1].Selected = true;
                }
                UpdateInputOutputUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }             
        }
        /// <summary>
        /// Same pattern as moving down but toward the top, so a successful move of index 3 selects
        /// row 2.
        /// </summary>
        private void ButtonXBarcodeInListMoveUpClick(object sender, EventArgs e)
        {
            if (dataGridViewX_BarcodeInList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_barcodeInListMoveUp_Click");
                int index = dataGridViewX_BarcodeInList.SelectedRows[0].Index;
                if (_svgT.MoveBarcodeInOption(index, Direction.Up))
                {
                    dataGridViewX_BarcodeInList.Rows[index - 1].Selected = true;
                }
                UpdateInputOutputUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }
        }
        /// <summary>
        /// Deletes the selected barcode-in entry by its row index, then redraws the input/output
        /// tab.
        /// </summary>
        private void ButtonXBarcodeInListDeleteItemClick(object sender, EventArgs e)
        {
            if (dataGridViewX_BarcodeInList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_barcodeInListDeleteItem_Click");
                _svgT.DeleteBarcodeInOption(dataGridViewX_BarcodeInList.SelectedRows[0].Index);
                UpdateInputOutputUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }   
        }

        /// <summary>
        /// Log-list counterpart of the barcode-in move down. It selects index + 1 only when
        /// MoveLogOption reports success.
        /// </summary>
        private void ButtonXLogListMoveDownClick(object sender, EventArgs e)
        {
            if (dataGridViewX_LogList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_logListMoveDown_Click");
                int index = dataGridViewX_LogList.SelectedRows[0].Index;
                if (_svgT.MoveLogOption(index, Direction.Down))
                {
                    dataGridViewX_LogList.Rows[index + 1].Selected = true;
                }
                UpdateInputOutputUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }    
        }
        /// <summary>
        /// Moves the selected log entry up. Row index - 1 is selected only after a successful move.
        /// </summary>
        private void ButtonXLogListMoveUpClick(object sender, EventArgs e)
        {
            if (dataGridViewX_LogList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_logListMoveUp_Click");
                int index = dataGridViewX_LogList.SelectedRows[0].Index;
                if (_svgT.MoveLogOption(index, Direction.Up))
                {
                    dataGridViewX_LogList.Rows[index - 1].Selected = true;
                }
                UpdateInputOutputUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }
        }
        /// <summary>
        /// Removes the selected log entry from the model by row index and refreshes the tab.
        /// </summary>
        private void ButtonXLogListDeleteItemClick(object sender, EventArgs e)
        {
            if (dataGridViewX_LogList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_logListDeleteItem_Click");
                _svgT.DeleteLogOption(dataGridViewX_LogList.SelectedRows[0].Index);
                UpdateInputOutputUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }   
        }
 
        /// <summary>
        /// Barcode-out counterpart of the move-down handlers above, built on MoveBarcodeOutOption.
        /// </summary>
        private void ButtonXBarcodeOutListMoveDownClick(object sender, EventArgs e)
        {
            if (dataGridViewX_BarcodeOutList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_barcodeOutListMoveDown_Click");
                int index = dataGridViewX_BarcodeOutList.SelectedRows[0].Index;
                if (_svgT.MoveBarcodeOutOption(index, Direction.Down))
                {
                    dataGridViewX_BarcodeOutList.Rows[index + 1].Selected = true;
                }
                UpdateInputOutputUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }     
        }
        /// <summary>
        /// Moves the selected barcode-out entry up and then reselects it at its new row.
        /// </summary>
        private void ButtonXBarcodeOutListMoveUpClick(object sender, EventArgs e)
        {
            if (dataGridViewX_BarcodeOutList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_barcodeOutListMoveUp_Click");
                int index = dataGridViewX_BarcodeOutList.SelectedRows[0].Index;
                if (_svgT.MoveBarcodeOutOption(index, Direction.Up))

                {
                    dataGridViewX_BarcodeOutList.Rows[index - 1].Selected = true;
                }
                UpdateInputOutputUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }      
        }
        /// <summary>
        /// Deletes the selected barcode-out entry by its grid row index.
        /// </summary>
        private void ButtonXBarcodeOutListDeleteItemClick(object sender, EventArgs e)
        {
            if (dataGridViewX_BarcodeOutList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_barcodeOutListDeleteItem_Click");
                _svgT.DeleteBarcodeOutOption(dataGridViewX_BarcodeOutList.SelectedRows[0].Index);
                UpdateInputOutputUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            } 
        }
        #endregion

        #region Text List Tab Control & Functions

        /// <summary>
        /// Shows or hides the copies columns first, then updates the buttons that depend on the
        /// list.
        /// </summary>
        private void CheckBoxXTextListSetCopiesCheckedChanged(object sender, EventArgs e)
        {
            UpdateTextListShowCopiesUI();
            UpdateTextListButtonsUI();
        }

        #endregion

        #region Image List Tab Control & Functions
        /// <summary>
        /// The add button is visible only while a name is typed. Clearing the name after an add
        /// hides it again.
        /// </summary>
        private void UpdateImageListAddButtonUI()
        {
            if (textBoxX_imagesListName.Text == string.Empty)
            {
                buttonX_imagesListAddItem.Hide();
            }
            else
            {
                buttonX_imagesListAddItem.Show();
            }
        }
        /// <summary>
        /// Shows or hides the copies and slide-type columns by changing their widths rather than
        /// removing them.
        /// </summary>
        private void UpdateImagesListShowCopiesUI()
        {
            if (checkBoxX_imagesListSetCopies.Checked)
            {
                panelEx_imagesListCopiesSlideType.Show();
                // The three widths add up to the list width. For a 400-pixel list: 250, 75 and 75.
                // When unchecked, the name column takes all 400 and the other two get 0, which
                // hides them.
                listViewEx_imagesList.Columns[0].Width = listViewEx_imagesList.Width-150;
                listViewEx_imagesList.Columns[1].Width = 75;
                listViewEx_imagesList.Columns[2].Width = 75;
            }
            else
            {
                panelEx_imagesListCopiesSlideType.Hide();
                listViewEx_imagesList.Columns[0].Width = listViewEx_imagesList.Width;
                listViewEx_imagesList.Columns[1].Width = 0;
                listViewEx_imagesList.Columns[2].Width = 0;
            }
        }
        /// <summary>
        /// Delete needs at least one item, and moving needs at least two.
        /// </summary>
        private void UpdateImagesListButtonsUI(){
            // Count 0 hides all three buttons, count 1 shows only delete, and 2 or more shows all
            // three.
            if (listViewEx_imagesList.Items.Count < 1)
            {
                buttonX_imagesListDeleteItem.Hide();
                buttonX_imagesListMoveDown.Hide();
                buttonX_imagesListMoveUp.Hide();
            }
            else if (listViewEx_imagesList.Items.Count < 2)
            {
                buttonX_imagesListDeleteItem.Show();
                buttonX_imagesListMoveDown.Hide();
                buttonX_imagesListMoveUp.Hide();
            }
            else
            {
                buttonX_imagesListDeleteItem.Show();
                buttonX_imagesListMoveDown.Show();
                buttonX_imagesListMoveUp.Show();
            }
        }
        /// <summary>
        /// Builds the images/shapes list tab for the current component. Any exception is logged and
        /// the rest of the setup is skipped.
        /// </summary>
        private void InitImagesListTabUI()
        {
            try
            {
                // Every type other than a shape is set up as an image list.
                if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Shape)
                {
                    InitImageListForShapes();
                }
                else
                {
                    InitImageListForImages();
                }

                //Columns 1 & 2
                listViewEx_imagesList.Columns[1].Text = _myString.Get("Copies");
                // The localised slide-type word is kept for the column header and also as the
                // prefix of the default combo entries.
                string slideType = _myString.Get("SlideType");
                listViewEx_imagesList.Columns[2].Text = slideType;

                //Add combobox contents
                if (comboBoxEx_imagesListSlideType.Items.Count > 0)
                {
                    // Emptied first so that reopening the tab does not add the entries twice.
                    comboBoxEx_imagesListSlideType.Items.Clear();
                }
                // Only templates listed after the cassette section header get cassette types.
                if (IsCassetteTemplate())
                {
                    listViewEx_imagesList.Columns[2].Text = "Type";
                    // The cassette description file lives under the common application data
                    // folder, in a company and app-name subfolder. Its lines become the combo
                    // entries in file order.
                    string descriptionsTextPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + Application.CompanyName + "\\" + Settings.Default.OEMPrintingAppName + "\\CassetteTypeDescriptions.txt";

                    if (File.Exists(descriptionsTextPath))
                    {
                        // If the file exists but has no lines, the combo stays empty. Setting
                        // SelectedIndex to 0 below then throws, and the catch logs it, skipping
                        // the title and button updates.
                        using (FileStream fileStream = new FileStream(descriptionsTextPath, FileMode.Open, FileAccess.Read))
                        {
                            using (StreamReader reader = new StreamReader(fileStream))
                            {
                                while (!reader.EndOfStream)
                                {
                                    // Trailing '$' characters are stripped from each line before
                                    // it is shown.
                                    string line = reader.ReadLine().TrimEnd(new[] {'$'});
                                    if (line != null)
                                    {
                                        comboBoxEx_imagesListSlideType.Items.Add(line);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without the description file, sixteen numbered entries are used, from
                        // "Cassette Type 1" to "Cassette Type 16".
                        for (int c = 1; c <= 16; c++)
                        {
                            comboBoxEx_imagesListSlideType.Items.Add("Cassette Type " + c.ToString());
                        }
                    }
                }
                else
                {
                    // Non-cassette templates get five entries: the slide-type word followed by 1
                    // to 5.
                    for (int c = 1; c <= 5; c++)
                    {
                        comboBoxEx_imagesListSlideType.Items.Add(slideType + " " + c.ToString());
                    }
                }

                //Select first item in combobox
                comboBoxEx_imagesListSlideType.SelectedIndex = 0;

                // Replaces the title set by the image or shape setup above with the component name
                // in brackets followed by the word for list.
                labelX_imagesListTitle.Text = string.Format("[{0}] ", _svgT.CurrentComponent.ComponentName) + _myString.Get("List");
                UpdateImageListAddButtonUI();
                UpdateImagesListShowCopiesUI();
                UpdateImagesListButtonsUI();
                // Sends the location scroll panel behind the other controls so that it does not
                // cover this tab.
                groupPanel_LocationScroll.SendToBack();
            }
            catch (Exception ex)
            {
                // The false flag is passed through to Excpt.Log unchanged. The add and delete
                // handlers pass true instead.
                Excpt.Log(_trace, ex.Message, false);
            }
        }
        /// <summary>
        /// Sets the tab up for a shape list: a colour combo instead of the image combo, and colour
        /// squares as the list icons.
        /// </summary>
        private void InitImageListForShapes()
        {
            //Column 1 - shape color name
            listViewEx_imagesList.Columns[0].Text = _myString.Get("ShapeColorName");
            //Put list name in title
            labelX_imagesListTitle.Text = _myString.Get("ColorShapesList");

            //Use the color squares list as the list
            comboBox_shapesListColors.Show();
            comboBox_imagesList.Hide();
            // List items use the colour's combo name as their image key, so a square shows only if
            // _colorSquaresList holds an image under that name.
            listViewEx_imagesList.SmallImageList = _colorSquaresList;

            // Add colors to the color options combobox
            comboBox_shapesListColors.Items.Clear();
            // Combo entries follow the order of Utils.EnumToList. The add handler later casts the
            // selected index straight back to AvailColors, so the two orders must agree.
            foreach (AvailColors color in Utils.EnumToList<AvailColors>())
            {
                comboBox_shapesListColors.Items.Add(_myString.Get(Colors.ComboBoxName(color)));
            }

            //Select the first color if none is selected
            if (comboBox_shapesListColors.Text == "")
            {
                // Picks the first colour only when nothing is shown, so an earlier choice survives
                // a reopen.
                comboBox_shapesListColors.SelectedIndex = 0;
            }

            // Add shape options to the listview
            listViewEx_imagesList.Items.Clear();
            // Rebuilds the list view from the component's shape options, in model order, so list
            // positions match model indices.
            List<ShapeListOption> myShapeList = _svgT.ShapesListGrid();
            foreach (ShapeListOption option in myShapeList)
            {
                string colorName = Colors.ComboBoxName(Colors.ColorInSVG(option.color));
                // The stored option colour is turned into its combo name with ColorInSVG and then
                // ComboBoxName, so that it matches the key used for the squares.
                listViewEx_imagesList.Items.Add(option.name, colorName);
                int count = listViewEx_imagesList.Items.Count;
                listViewEx_imagesList.Items[count - 1].SubItems.Add(option.copies.ToString());
                listViewEx_imagesList.Items[count - 1].SubItems.Add(option.slideType.ToString());
            }

            //Setting the incrementing checkbox
            checkBoxX_IncrementingImageList.Checked = _svgT.CurrentComponent.Incrementing;
        }
        /// <summary>
        /// Sets the tab up for an image list. Every file in the images data folder is loaded as
        /// both an icon and a combo entry, then the list view is filled from the component.
        /// </summary>
        private void InitImageListForImages()
        {
            //Column 1 - image name
            listViewEx_imagesList.Columns[0].Text = _myString.Get("ImageName");
            //Put list name in title
            labelX_imagesListTitle.Text = _myString.Get("ImagesList");

            //Use the images folder list as the list
            comboBox_shapesListColors.Hide();
            comboBox_imagesList.Show();

            // Clears the icons, combo entries and list items before a reload, so that no earlier
            // entries remain.
            _imagesFolderList.Images.Clear();
            comboBox_imagesList.Items.Clear();
            listViewEx_imagesList.Items.Clear();

            // reset the size of the listed item images
            _imagesFolderList.ImageSize = new Size(40, 40);
            // Icons are shown at 40 by 40 pixels in the list view.
            listViewEx_imagesList.SmallImageList = _imagesFolderList;


            //Add images combobox images
            if (!Directory.Exists(_dataFolderImages))
            {
                // A folder that has just been created holds no files, so the loading branch is
                // skipped and the combo stays empty.
                Directory.CreateDirectory(_dataFolderImages);
            }
            else
            {
                // Each file in the folder is tried in turn, and a failure on one file does not
                // stop the others.
                string[] filePaths = Directory.GetFiles(_dataFolderImages);
                foreach (string filePath in filePaths)
                {
                    string fileName = Path.GetFileName(filePath);
                    if (fileName != null)
                    {
                        // Files are keyed by file name, which matches option.path used as the
                        // image key below. Each file is loaded with Image.FromFile; a file that is
                        // no image is logged and left out.
                        try
                        {
                            _imagesFolderList.Images.Add(fileName, Image.FromFile(filePath));
                            comboBox_imagesList.Items.Add(fileName);
                        }
                        catch (Exception ex)
                        {
                            Excpt.Log(_trace, ex.Message, false);
                        }
                    }
                    else
                    {
                        _trace.LogError("Error getting path for: " + filePath);
                    }
                }

                // Restores the last chosen image. If that name is no longer in the combo, nothing
                // is selected and the fallback below picks the first entry.
                comboBox_imagesList.SelectedItem = Settings.Default.LastImageSelected;
                // The Count check keeps SelectedIndex = 0 from running on an empty combo.
                if (comboBox_imagesList.Text == "" && comboBox_imagesList.Items.Count > 0)
                {
                    comboBox_imagesList.SelectedIndex = 0;
                }
            }

            //Add images list options to listview
            List<ImagesListOption> myImageList = _svgT.ImagesListGrid();
            foreach (ImagesListOption option in myImageList)
            {
                // option.path is used as the image key, so the icon appears when that name was
                // loaded from the data folder above.
                listViewEx_imagesList.Items.Add(option.name, option.path);
                int count = listViewEx_imagesList.Items.Count;
                listViewEx_imagesList.Items[count - 1].SubItems.Add(option.copies.ToString());
                listViewEx_imagesList.Items[count - 1].SubItems.Add(option.slideType.ToString());
            }

            //Setting the incrementing checkbox
            checkBoxX_IncrementingImageList.Checked = _svgT.CurrentComponent.Incrementing;
        }

        /// <summary>
        /// Adds one entry, built from the name box, the chosen image or colour, the copies value
        /// and the slide type, to both the model and the list view.
        /// </summary>
        private void ButtonXImagesListAddItemClick(object sender, EventArgs e)
        {
            try
            {
                // The copies value is read even when the copies box is unchecked, so it is always
                // stored with the entry.
                int copies = integerInput_imagesListCopies.Value;
                // Slide types are stored 1-based. For example, the third combo entry (index 2) is
                // stored as 3.
                int slideType = comboBoxEx_imagesListSlideType.SelectedIndex + 1;
                // 0 marks an entry with no slide type, used whenever the copies box is unchecked.
                if (!checkBoxX_imagesListSetCopies.Checked) slideType = 0;

                if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Image)
                {
                    //Add options data to list in component
                    _trace.LogMsg(@"button to add Image to list");
                    //check to see if the image exists in the template
                    string imageName = _currentTemplateFolder + comboBox_imagesList.Text;
                    // The image is copied into the template folder only once. With overwrite set
                    // to false, an existing copy is left as it is.
                    if (!File.Exists(imageName))
                    {
                        // If the source file is missing, File.Copy throws. The catch below logs
                        // the error and nothing is added.
                        File.Copy(_dataFolderImages + comboBox_imagesList.Text, imageName, false);
                    }
                    // The model stores only the file name, not the full path, as the image path.
                    _svgT.AddImagesOptionsToList(textBoxX_imagesListName.Text, comboBox_imagesList.Text, copies, slideType);
                    //Add items to list view
                    listViewEx_imagesList.Items.Add(textBoxX_imagesListName.Text, comboBox_imagesList.Text);
                    int count = listViewEx_imagesList.Items.Count;
                    listViewEx_imagesList.Items[count - 1].SubItems.Add(copies.ToString());
                    listViewEx_imagesList.Items[count - 1].SubItems.Add(slideType.ToString());
                }
                else
                {
                    //Add options data to list in component
                    _trace.LogMsg(@"button to add color shape to list");
                    // The selected combo index is cast straight to AvailColors. Order matters
                    // here: see the note on how the colour combo is filled.
                    _svgT.AddShapesOptionsToList(textBoxX_imagesListName.Text, (AvailColors)comboBox_shapesListColors.SelectedIndex, copies, slideType);
                    //Add items to list view
                    string colorName = Colors.ComboBoxName((AvailColors)comboBox_shapesListColors.SelectedIndex);
                    listViewEx_imagesList.Items.Add(textBoxX_imagesListName.Text, colorName);
                    int count = listViewEx_imagesList.Items.Count;
                    listViewEx_imagesList.Items[count - 1].SubItems.Add(copies.ToString());
                    listViewEx_imagesList.Items[count - 1].SubItems.Add(slideType.ToString());
                    listViewEx_imagesList.Refresh();
                }

                // Clearing the name also hides the add button through UpdateImageListAddButtonUI.
                textBoxX_imagesListName.Text = "";
                UpdateImageListAddButtonUI();
                UpdateImagesListButtonsUI();
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }
        /// <summary>
        /// Owner-draw handler for the image combo: the file name is drawn on the left and the image
        /// as a square icon on the right.
        /// </summary>
        private void ComboBoxImagesListDrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rectangle = e.Bounds;

            // An index of -1 means there is no item to draw, so nothing is painted.
            if (e.Index >= 0)
            {
                string text = ((ComboBox)sender).Items[e.Index].ToString();
                // Combo items are file names inside _dataFolderImages. The icon is reloaded from
                // disk on every draw and disposed, as are the font and brush.
                using (Image imageIcon = Image.FromFile(_dataFolderImages + text))
                using (Font font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(64, 64, 64)))
                {
                    //Drawing string
                    g.DrawString(text, font, brush, rectangle.X, rectangle.Top);
                    //Drawing image
                    g.DrawImage(imageIcon, rectangle.Width - rectangle.Height - 10, rectangle.Y, rectangle.Height - 5, rectangle.Height - 5);
                }
            }
        }
        /// <summary>
        /// Moves the selected image or shape entry down in the model and then repeats the same move
        /// in the list view instead of rebuilding it.
        /// </summary>
        private void ButtonXImagesListMoveDownClick(object sender, EventArgs e)
        {
            if (listViewEx_imagesList.SelectedItems.Count > 0)
            {
                string myName = listViewEx_imagesList.SelectedItems[0].Text;
                // The list view index is the model index, because both lists are kept in the same
                // order.
                int myIndex = listViewEx_imagesList.SelectedItems[0].Index;
                //Image Item
                if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Image)
                {
                    // The list view is changed only when the model reports that the move happened,
                    // so the last item cannot go past the end.
                    if (_svgT.MoveImageOption(myIndex, Direction.Down))
                    {
                        // For items [A, B, C] with A selected: removing index 0 gives [B, C], and
                        // inserting at 1 gives [B, A, C]. Reading the option back from index 1
                        // gives A's data, which is now at that position.
                        listViewEx_imagesList.Items.RemoveAt(myIndex);
                        listViewEx_imagesList.Items.Insert(myIndex + 1, myName, _svgT.GetImagesListOption(myIndex + 1).path);
                        listViewEx_imagesList.Items[myIndex + 1].SubItems.Add(_svgT.GetImagesListOption(myIndex + 1).copies.ToString());
                        listViewEx_imagesList.Items[myIndex + 1].SubItems.Add(_svgT.GetImagesListOption(myIndex + 1).slideType.ToString());
                        listViewEx_imagesList.Items[myIndex + 1].Selected = true;
                    }
                }
                else //Shape Item
                {
                    if (_svgT.MoveShapeOption(myIndex, Direction.Down))
                    {
                        listViewEx_imagesList.Items.RemoveAt(myIndex);
                        string colorName = Colors.ComboBoxName(Colors.ColorInSVG(_svgT.GetShapesListOption(myIndex + 1).color));
                        listViewEx_imagesList.Items.Insert(myIndex + 1, myName, colorName);
                        listViewEx_imagesList.Items[myIndex + 1].SubItems.Add(_svgT.GetShapesListOption(myIndex + 1).copies.ToString());
                        listViewEx_imagesList.Items[myIndex + 1].SubItems.Add(_svgT.GetShapesListOption(myIndex + 1).slideType.ToString());
                        listViewEx_imagesList.Items[myIndex + 1].Selected = true;
                    }
                }

            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }
        }
        /// <summary>
        /// Mirror of the move-down handler. The selected entry is removed and reinserted one place
        /// higher in the list view, using the model's data at the new index.
        /// </summary>
        private void ButtonXImagesListMoveUpClick(object sender, EventArgs e)
        {
            if (listViewEx_imagesList.SelectedItems.Count > 0)
            {
                _trace.LogMsg(@"button to move image/shape item up in list");
                string myName = listViewEx_imagesList.SelectedItems[0].Text;
                int myIndex = listViewEx_imagesList.SelectedItems[0].Index;
                //Image Item
                if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Image)
                {
                    if (_svgT.MoveImageOption(myIndex, Direction.Up))
                    {
                        _trace.LogMsg(@"image moved up in list");
                        // For [A, B, C] with C selected: removing index 2 gives [A, B], and
                        // inserting at 1 gives [A, C, B], which matches the model after its move.
                        listViewEx_imagesList.Items.RemoveAt(myIndex);
                        listViewEx_imagesList.Items.Insert(myIndex - 1, myName, _svgT.GetImagesListOption(myIndex - 1).path);
                        listViewEx_imagesList.Items[myIndex - 1].SubItems.Add(_svgT.GetImagesListOption(myIndex - 1).copies.ToString());
                        listViewEx_imagesList.Items[myIndex - 1].SubItems.Add(_svgT.GetImagesListOption(myIndex - 1).slideType.ToString());
                        listViewEx_imagesList.Items[myIndex - 1].Selected = true;
                    }

                }
                else //Shape Item
                {
                    if (_svgT.MoveShapeOption(myIndex, Direction.Up))
                    {
                        _trace.LogMsg(@"shape moved up in list");
                        listViewEx_imagesList.Items.RemoveAt(myIndex);
                        string colorName = Colors.ComboBoxName(Colors.ColorInSVG(_svgT.GetShapesListOption(myIndex - 1).color));
                        listViewEx_imagesList.Items.Insert(myIndex - 1, myName, colorName);
                        listViewEx_imagesList.Items[myIndex - 1].SubItems.Add(_svgT.GetShapesListOption(myIndex - 1).copies.ToString());
                        listViewEx_imagesList.Items[myIndex - 1].SubItems.Add(_svgT.GetShapesListOption(myIndex - 1).slideType.ToString());
                        listViewEx_imagesList.Items[myIndex - 1].Selected = true;
                    }
                }
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }
        }
        /// <summary>
        /// Deletes the selected entry from the list view and then the model entry at the same
        /// index. For an image, the model also reports files to delete from the template folder.
        /// </summary>
        private void ButtonXImagesListDeleteItemClick(object sender, EventArgs e)
        {

            if (listViewEx_imagesList.SelectedItems.Count > 0)
            {
                try
                {
                    _trace.LogMsg("buttonX_imagesListDeleteItem_Click");
                    int myIndex = listViewEx_imagesList.SelectedItems[0].Index;
                    // The row is removed before the model call, so if that call throws, the list
                    // view and the model no longer match until the tab is rebuilt.
                    listViewEx_imagesList.Items.RemoveAt(myIndex);
                    //Image Item
                    if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Image)
                    {
                        //delete from the component list, then the image file itself from the
                        // template folder unless another entry or image component still uses it
                        string[] filesToDelete;
                        _svgT.DeleteImageOption(myIndex, out filesToDelete);
                        if (filesToDelete != null)
                        {
                            DeleteFiles(filesToDelete);
                        }
                    }
                    else
                    {
                        _svgT.DeleteShapeOption(myIndex);
                    }
                    // Updates the buttons for the new count, for example hiding both move buttons
                    // once one entry is left.
                    UpdateImagesListButtonsUI();
                }
                catch (Exception ex)
                {
                    Excpt.Log(_trace, ex.Message, true);
                }

            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }
        }

        //Create color squares for shapes
        private Image CreateColorSquare(AvailColors color, int width, int height)
        {
            // Returns a new bitmap filled with the colour's value. The caller owns it.
            Bitmap image = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(image))
            using (SolidBrush brush = new SolidBrush(Colors.ColorValue(color)))
            {
                graphics.FillRectangle(brush, 0, 0, width, height);
                graphics.DrawImage(image, 0, 0);
            }
            return image;
        }
        /// <summary>
        /// Owner-draw handler for the colour combo: the name is drawn on the left and a colour
        /// square on the right.
        /// </summary>
        private void ComboBoxShapesListColorsDrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rectangle = e.Bounds;

            if (e.Index >= 0)
            {
                string text = ((ComboBox)sender).Items[e.Index].ToString();
                // The square is looked up by position, so _colorSquaresList must hold its images
                // in the same order as the combo's colour entries.
                Image imageIcon = _colorSquaresList.Images[e.Index];
                using (Font font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(64, 64, 64)))
                {
                    //Drawing string
                    g.DrawString(text, font, brush, rectangle.X, rectangle.Top);
                    //Drawing image
                    g.DrawImage(imageIcon, rectangle.Width - rectangle.Height - 10, rectangle.Y, rectangle.Height - 5, rectangle.Height - 5);
                }
            }
        }
        #endregion
    }
}
