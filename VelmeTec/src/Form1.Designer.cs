using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;

namespace VelmeTec
{
    partial class Form1
    {
        /// <summary>
        /// Updates the strings in the GUI to reflect the current language
        /// </summary>
        private void UpdateStrings()
        {
            labelX_NoInputOutputItems.Text = _myString.Get("NoInputOutputItems");
            
            groupPanel_LocationScroll.Text = _myString.Get("Location");
            buttonX_AddBarcodeInput.Text = _myString.Get("InputField");
            buttonX_AddBarcodeInput.Tooltip = _myString.Get("AddBarcodeInputTooltip");

            buttonX_AddBarcodeInPlaceHolder.Text = _myString.Get("Placeholder");
            buttonX_AddBarcodeInPlaceHolder.Tooltip = _myString.Get("AddBarcodeInPlaceHolderTooltip");

            buttonX_AddLog.Text = _myString.Get("Log");
            buttonX_AddLog.Tooltip = _myString.Get("AddLogTooltip");
            
            buttonX_AddBarcodeOutput.Text = _myString.Get("BarcodeOutput");
            buttonX_AddBarcodeOutput.Tooltip = _myString.Get("AddBarcodeOutputTooltip");

            buttonX_AddText.Text = _myString.Get("Text");
            buttonX_AddText.Tooltip = _myString.Get("AddTextTooltip");

            buttonX_AddShape.Text = _myString.Get("Shape");
            buttonX_AddShape.Tooltip = _myString.Get("AddShapeTooltip");

            buttonX_AddImage.Text = _myString.Get("Image");
            buttonX_AddImage.Tooltip = _myString.Get("AddImageTooltip");

            buttonX_AddBarcode.Text = _myString.Get("Barcode");
            buttonX_AddBarcode.Tooltip = _myString.Get("AddBarcodeTooltip");

            buttonX_NewTemplate.Text = _myString.Get("New");
            buttonX_NewTemplate.Tooltip = _myString.Get("NewTemplateTooltip");

            expandablePanel_moreTemplateButtons.TitleText = _myString.Get("more");

            string templateNumberTooltip = _myString.Get("TemplateNumber") + ". " + _myString.Get("TemplateNumberTooltip");
            SuperTooltipInfo superToolTipInfo = new SuperTooltipInfo { BodyText = templateNumberTooltip };
            superTooltip_templateNumber.SetSuperTooltip(integerInput_templateNumber, superToolTipInfo);

            buttonX_SaveAsTemplate.Text = _myString.Get("SaveAs");
            buttonX_SaveAsTemplate.Tooltip = _myString.Get("SaveAsTemplateTooltip");

            buttonX_DeleteTemplate.Text = _myString.Get("Delete");
            buttonX_DeleteTemplate.Tooltip = _myString.Get("DeleteTemplateTooltip");

            buttonX_Preview.Text = _myString.Get("Preview");
            buttonX_Preview.Tooltip = string.Format(_myString.Get("PreviewTooltip"), Properties.Settings.Default.OEMPrintingAppName);

            buttonX_ExportTemplate.Text = _myString.Get("Export");
            buttonX_ExportTemplate.Tooltip = string.Format(_myString.Get("ExportTemplateTooltip"), Properties.Settings.Default.OEMPrintingAppName);

            buttonX_Settings.Tooltip = _myString.Get("Settings");

            labelX_Components.Text = _myString.Get("Components");
            buttonX_componentDelete.Tooltip = _myString.Get("DeleteComponent");

            labelX_noComponents_withPrintBar.Text = String.Format(_myString.Get("startInstructions"), _myString.Get("Layout"), _myString.Get("InputOutput"));
            superTabItem_MainLayout.Text = _myString.Get("Layout");
            superTabItem_MainInputOutput.Text = _myString.Get("InputOutput");
            labelX_InputFieldTitle.Text = _myString.Get("InputField");
            labelX_LogTitle.Text = _myString.Get("Log");
            labelX_OutputBarcodeTitle.Text = _myString.Get("BarcodeToPrint");



            labelX_textName.Text = _myString.Get("Name");
            textBoxX_textComponentName.WatermarkText = _myString.Get("NameWatermark");

            labelX_displayText.Text = _myString.Get("DisplayText");
            textBoxX_tSpan.WatermarkText = _myString.Get("TSpanWatermark");

            labelX_textType.Text = _myString.Get("Type");

            labelX_DateFormat.Text = _myString.Get("Format");

            labelX_MaxCharacters.Text = _myString.Get("MaxCharacters");

            labelX_FontName.Text = _myString.Get("Font");

            labelX_FontSize.Text = _myString.Get("Size");

            checkBoxX_textBold.Text = _myString.Get("Bold");

            labelX_FontColor.Text = _myString.Get("Color");

            checkBoxX_HideAlways.Text = _myString.Get("HideAlways");
            toolTip_checkBoxX_HideAlways.SetToolTip(checkBoxX_HideAlways, _myString.Get("HideAlwaysTooltip"));

            labelX_MinValue.Text = _myString.Get("MinValue");
            toolTip_minNumber.SetToolTip(integerInput_MinNumber, _myString.Get("MinValueTooltip"));

            labelX_MaxValue.Text = _myString.Get("MaxValue");
            toolTip_maxNumber.SetToolTip(integerInput_MaxNumber, _myString.Get("MaxValueTooltip"));
            
            checkBoxX_IncrementingNumber.Text = _myString.Get("IncrementingNumber");
            toolTip_incrementingNumber.SetToolTip(checkBoxX_IncrementingNumber, _myString.Get("IncrementingNumberTooltip"));

            checkBoxX_ZeroPad.Text = _myString.Get("ZeroPad");
            toolTip_zeroPad.SetToolTip(checkBoxX_ZeroPad, _myString.Get("ZeroPadTooltip"));

            groupPanel_Anchor.Text = _myString.Get("Anchor");
            radioButton_AnchorLeft.Text = _myString.Get("Left");
            radioButton_AnchorCenter.Text = _myString.Get("Center");
            radioButton_AnchorRight.Text = _myString.Get("Right");

            checkBoxX_IncrementingTextList.Text = _myString.Get("IncrementList");
            checkBoxX_IncrementingImageList.Text = _myString.Get("IncrementList");
            checkBoxX_textProvideShowHide.Text = _myString.Get("ShowHideCheckbox");
            checkBoxX_textHideByDefault.Text = _myString.Get("HideByDefault");
            buttonX_CreateTextList.Tooltip = _myString.Get("CreateEditListTooltip");

            labelX_shapeName.Text = _myString.Get("Name");
            textBoxX_shapeComponentName.WatermarkText = _myString.Get("NameWatermark");

            labelX_shapeType.Text = _myString.Get("Type");

            groupPanel_ShapeSize.Text = _myString.Get("Size");

            labelX_shapeSizeX.Text = _myString.Get("Width");

            labelX_shapeSizeY.Text = _myString.Get("Height");
            
            labelX_ShapeColor.Text = _myString.Get("Color");

            checkBoxX_shapeFill.Text = _myString.Get("Fill");

            labelX_shapeLineThickness.Text = _myString.Get("LineThickness");

            checkBoxX_shapeProvideShowHide.Text = _myString.Get("ShowHideCheckbox");
            checkBoxX_shapeHideByDefault.Text = _myString.Get("HideByDefault");
            buttonX_createShapeList.Tooltip = _myString.Get("CreateEditListTooltip");

            labelX_imageName.Text = _myString.Get("Name");
            textBoxX_imageComponentName.WatermarkText = _myString.Get("NameWatermark");

            buttonX_imageSelectAnother.Text = _myString.Get("SelectImage");

            groupPanel_ImageSize.Text = _myString.Get("Size");
            labelX_imageSizeX.Text = _myString.Get("Width");

            labelX_imageSizeY.Text = _myString.Get("Height");

            checkBoxX_imageProvideShowHide.Text = _myString.Get("ShowHideCheckbox");
            checkBoxX_imageHideByDefault.Text = _myString.Get("HideByDefault");
            buttonX_CreateImageList.Tooltip = _myString.Get("CreateEditListTooltip");

            labelX_barcodeName.Text = _myString.Get("Name");
            textBoxX_barcodeComponentName.WatermarkText = _myString.Get("NameWatermark");

            labelX_barcodeType.Text = _myString.Get("Type");

            groupPanel_BarcodeSize.Text = _myString.Get("Size");

            labelX_barcodeSizeX.Text = _myString.Get("Width");

            labelX_barcodeSizeY.Text = _myString.Get("Height");
            
            textBoxX_TextListText.WatermarkText = _myString.Get("TextListTextWatermark");
            buttonX_TextListAddItem.Tooltip = _myString.Get("AddItem");
            labelX_textListSetCopies.Text = _myString.Get("CopiesSlideType");
            labelX_textListCopies.Text = _myString.Get("DefaultCopies");
            buttonX_textListBack.Text = _myString.Get("Properties");
            buttonX_textListBack.Tooltip = _myString.Get("PropertiesTooltip");
            labelX_textListTitle.Text = _myString.Get("TextListTitle");
            checkBoxX_textListAllowUserEdit.Text = _myString.Get("AllowUserEdit");

            buttonX_imagesListAddItem.Tooltip = _myString.Get("AddItem");
            labelX_imagesListSetCopies.Text = _myString.Get("CopiesSlideType");
            labelX_imagesListCopies.Text = _myString.Get("DefaultCopies");
            buttonX_imagesListBack.Text = _myString.Get("Properties");
            buttonX_imagesListBack.Tooltip = _myString.Get("PropertiesTooltip");
            textBoxX_imagesListName.WatermarkText = _myString.Get("TypeNameHereWatermark");

            radioButtonCassettePrinter.Text = _myString.Get("CassettePrinter");
            radioButtonSlidePrinter.Text = _myString.Get("SlidePrinter");

            SuperTooltipInfo superToolTipInfoCassetteType = new SuperTooltipInfo { BodyText = _myString.Get("PrintShift") };
            superTooltip_templateNumber.SetSuperTooltip(integerInputCassetteTypeOffset, superToolTipInfoCassetteType);

            labelXTypeOffsetLabel.Text = _myString.Get("Offset");
            
            InitTextUI();
            InitShapeUI();
            InitBarcodeUI();
            InitComponentUI();
            InitInputOutputTabUI();
        }

        /// <summary>
        /// Operations that should be taken after the form is fully loaded
        /// </summary>
        private void Form1Load(object sender, EventArgs e)
        {
            _trace.LogMsg("Form1 loading...");
            _formLoaded = true;

            InitTemplateUI();
            _trace.LogMsg("Form1 Loaded");
        }

        /// <summary>
        /// Sets the initial language for the GUI
        /// </summary>
        private void SetInitialLanguage()
        {
            if(Properties.Settings.Default.Language == 0)
            {
                _trace.LogMsg("Setting Language for first time - based on culture.");
                _languages.SetCurrentCultureLanguage();
            }
            else
            {
                _trace.LogMsg("Setting Language according to last setting");
                _languages.SetLanguage((Languages)Properties.Settings.Default.Language);
            }
        }

        /// <summary>
        /// Checkboxes are not shrinking vertically when we shrink the font size, so we do that manually.
        /// </summary>
        private void OnPaintDotNetCheckbox(object sender, PaintEventArgs e)
        {
            var checkBox = (CheckBoxX)sender;
            using (Font font = new Font(checkBox.Font.Name, checkBox.Font.SizeInPoints))
            {
                SizeF extent;
                using (Font suggestedFont = AppropriateFont(e.Graphics,5, checkBox.Font.SizeInPoints,checkBox.Size, checkBox.Text, font, out extent))
                {
                    if (Math.Abs(suggestedFont.SizeInPoints - checkBox.Font.SizeInPoints) > _epsilon)
                    {
                        checkBox.Font = new Font(checkBox.Font.FontFamily, suggestedFont.SizeInPoints, checkBox.Font.Style);
                    }
                }
            }
        }

        /// <summary>
        /// Buttons are not shrinking vertically when we shrink the font size, so we do that manually.
        /// </summary>
        private void OnPaintDotNetButton(object sender, PaintEventArgs e)
        {
            var button = (ButtonX) sender;
            using (Font font = new Font(button.Font.Name, button.Font.SizeInPoints))
            {
                var buttonSize = button.Size;
                // For buttons, also account for the padding of the buttons
                buttonSize.Width = button.Size.Width - button.Padding.Left - button.Padding.Right;
                buttonSize.Height = button.Size.Height - button.Padding.Top - button.Padding.Bottom - button.ImageFixedSize.Height;

                SizeF extent;
                string testString = button.Text;
                if (button.Text.Contains(' '))
                {
                    using (Font suggestedFont = AppropriateFont(e.Graphics, 5, button.Font.SizeInPoints, buttonSize, testString, font, out extent))
                    {
                        if (suggestedFont.SizeInPoints < 6)
                        {
                            string[] separatedNameArray = button.Text.Split(' ');
                            int index = 1;
                            int middle = separatedNameArray.Count() / 2;
                            string firstHalf = "";
                            string secondHalf = "";
                            foreach (var item in separatedNameArray)
                            {
                                if (index <= middle)
                                {
                                    firstHalf += item;
                                    if (index == middle)
                                    {
                                        firstHalf += Environment.NewLine;
                                    }
                                    else
                                    {
                                        firstHalf += " ";
                                    }
                                }
                                else
                                {
                                    secondHalf += item;
                                    if (index < separatedNameArray.Count())
                                    {
                                        secondHalf += " ";
                                    }
                                }
                                index++;
                            }
                            button.Text = firstHalf + secondHalf;
                            testString = (firstHalf.Length > secondHalf.Length) ? firstHalf : secondHalf;
                        }
                    }
                }

                using (Font suggestedFont = AppropriateFont(e.Graphics, 5, button.Font.SizeInPoints, buttonSize, testString, font, out extent))
                {
                    if (Math.Abs(suggestedFont.SizeInPoints - button.Font.SizeInPoints) > _epsilon)
                    {
                        button.Font = new Font(button.Font.FontFamily, suggestedFont.SizeInPoints, button.Font.Style);
                    }
                }
            }
        }

        /// <summary>
        /// LabelX is not shrinking vertically when we shrink the font size, so we do that manually.
        /// </summary>
        private void OnPaintDotNetLabel(object sender, PaintEventArgs e)
        {
            var label = (LabelX)sender;
            using (Font font = new Font(label.Font.Name, label.Font.SizeInPoints))
            {
                SizeF extent;
                using (Font suggestedFont = AppropriateFont(e.Graphics, 5, label.Font.SizeInPoints, label.Size, label.Text, font, out extent))
                {
                    if (Math.Abs(suggestedFont.SizeInPoints - label.Font.SizeInPoints) > _epsilon)
                    {
                        label.Font = new Font(label.Font.FontFamily, suggestedFont.SizeInPoints, label.Font.Style);
                    }
                }
            }
        }

        /// <summary>
        /// Determine if text will fit in the given rectangle, and repeatedly shrink the font size until it fits.
        /// </summary>
        /// <param name="g">Graphics object for finding size of the font.</param>
        /// <param name="minFontSize">The minimum font point size to allow.</param>
        /// <param name="maxFontSize">The maximum font point size to allow.</param>
        /// <param name="layoutSize">The rectangle in which to contain the text.</param>
        /// <param name="s">The text string to draw.</param>
        /// <param name="f">The font that would ordinarily be used.</param>
        /// <param name="extent">The size of the drawn string.</param>
        /// <returns>A reduced-size font that will fit.</returns>
        private static Font AppropriateFont(Graphics g, float minFontSize, float maxFontSize, Size layoutSize, string s, Font f, out SizeF extent)
        {
            if (Math.Abs(maxFontSize - minFontSize) < _epsilon)
            {
                f = new Font(f.FontFamily, minFontSize, f.Style);
            }
        
            // Test the string with the suggested size
            extent = g.MeasureString(s, f);

            // Try to take the maximum possible height or width and
            // find the scale between them and the string's extent.
            // Then scale the font size by that amount.
            if (maxFontSize > minFontSize)
            {
                float vertScale = layoutSize.Height / extent.Height;
                float horzScale = layoutSize.Width / extent.Width;
                // Use whichever is smaller
                float scale = vertScale < horzScale ? vertScale : horzScale;
                float suggestedFontSize = f.Size * scale;
                // But don't exceed the maximum font size.
                if (suggestedFontSize < minFontSize)
                {
                    suggestedFontSize = minFontSize;
                }
                else if (suggestedFontSize > maxFontSize)
                {
                    suggestedFontSize = maxFontSize;
                }
                f = new Font(f.FontFamily, suggestedFontSize, f.Style);
                extent = g.MeasureString(s, f);
            }
            return f;
        }

        private void radioButton_AnchorLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded && radioButton_AnchorLeft.Checked)
            {
                _svgT.UpdateTextAnchor(AnchorLocation.Left);
            }
        }

        private void radioButton_AnchorCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded && radioButton_AnchorCenter.Checked)
            {
                _svgT.UpdateTextAnchor(AnchorLocation.Center);
            }
        }

        private void radioButton_AnchorRight_CheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded && radioButton_AnchorRight.Checked)
            {
                _svgT.UpdateTextAnchor(AnchorLocation.Right);
            }
        }

        private void checkBoxX_HideAlways_CheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateTextAlwaysHide(checkBoxX_HideAlways.Checked);

                if (checkBoxX_HideAlways.Checked)
                {
                    checkBoxX_textProvideShowHide.Checked = false;
                }
            }
        }

        private void checkBoxX_IncrementingNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {

                _svgT.UpdateIncrementing(checkBoxX_IncrementingNumber.Checked);
                if (checkBoxX_IncrementingNumber.Checked == false)
                {
                    checkBoxX_ZeroPad.Hide();
                }
                else
                {
                    checkBoxX_ZeroPad.Show();
                }
            }
        }

        private void checkBoxX_IncrementingTextList_CheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateIncrementing(checkBoxX_IncrementingTextList.Checked);
                if (checkBoxX_textListAllowUserEdit.Checked)
                {
                    _svgT.UpdateTextListAllowEdit(false);
                    _fUpdatingUI = true;
                    checkBoxX_textListAllowUserEdit.Checked = false;
                    _fUpdatingUI = false;
                }
            }
        }

        private void checkBoxX_IncrementingImageList_CheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateIncrementing(checkBoxX_IncrementingImageList.Checked);
            }
        }

        private void checkBoxX_ZeroPad_CheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
               _svgT.UpdateZeroPad(checkBoxX_ZeroPad.Checked);
            }
        }

        private void integerInput_MinNumber_ValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                if (integerInput_MinNumber.Value > integerInput_MaxNumber.Value)
                {
                    integerInput_MinNumber.Value = integerInput_MaxNumber.Value;
                }
                Properties.Settings.Default.LastMinNumber = integerInput_MinNumber.Value;
                Properties.Settings.Default.Save();

                _svgT.UpdateMinNumber(integerInput_MinNumber.Value);
                SetTspanTextToNumber();
            }
        }

        private void integerInput_MaxNumber_ValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                if (integerInput_MaxNumber.Value < integerInput_MinNumber.Value)
                {
                    integerInput_MaxNumber.Value = integerInput_MinNumber.Value;
                }
                Properties.Settings.Default.LastMaxNumber = integerInput_MaxNumber.Value;
                Properties.Settings.Default.Save();

                _svgT.UpdateMaxNumber(integerInput_MaxNumber.Value);
                SetTspanTextToNumber();
            }
        }

        private void SetTspanTextToNumber()
        {
            var text = (SVGText)_svgT.CurrentComponent;
            textBoxX_tSpan.Text = text.TspanValue;
        }

        private void textBoxX_tSpan_KeyDown(object sender, KeyEventArgs e)
        {
            _nonLetterKey = false;
            if (((SVGText)_svgT.CurrentComponent).TextType == TextTypes.IncrementLetter)
            {
                // Ignore keys that are not A - Z or backspace, delete, etc.
                if (e.KeyCode < Keys.A || e.KeyCode > Keys.Z)
                {
                    if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Delete)
                    {
                        _nonLetterKey = true;
                    }
                }
            }
        }

        private void textBoxX_tSpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_nonLetterKey)
            {
                e.Handled = true;
            }
        }

        public int CassetteTemplateSectionIndex()
        {
            return comboBoxEx_TemplateName.FindStringExact("----  Cassette Printer Templates  ----");
        }

        private void radioButtonSlidePrinter_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonSlidePrinter.Checked = !radioButtonCassettePrinter.Checked;
        }

        private void radioButtonCassettePrinter_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonCassettePrinter.Checked = !radioButtonSlidePrinter.Checked;
        }

        private void SelectComboBoxEntryByName(string selectTemplateName)
        {
            comboBoxEx_TemplateName.SelectedIndex = comboBoxEx_TemplateName.FindStringExact(selectTemplateName) != -1 ? comboBoxEx_TemplateName.FindStringExact(selectTemplateName) : 1;
        }

        private void UpdateTemplateNameComboBox()
        {
            comboBoxEx_TemplateName.Items.Clear();

            // Add Slide Printer folders (if the setting Properties.Settings.Default.HideSlidePrinter is true, just shows cassette prints)
            if (Properties.Settings.Default.HideSlidePrinter == false)
            {
                string[] folders = Directory.GetDirectories(_dataFolderTemplates);
                comboBoxEx_TemplateName.Items.Add("----  Slide Printer Templates  ----");
                foreach (string folder in folders)
                {
                    string foldername = Path.GetFileName(folder);
                    string fileToFind = foldername + ".svg";
                    if ((foldername != null) && (File.Exists(folder + "\\" + fileToFind)))
                    {
                        _trace.LogMsg("Template folder found: " + foldername);
                        comboBoxEx_TemplateName.Items.Add(foldername);
                    }
                }
            }
            if (Properties.Settings.Default.HideCassettePrinter == false)
            {
                string[] cassetteFolders = Directory.GetDirectories(_dataFolderTemplatesCassette);
                if (cassetteFolders.Count() > 0)
                {
                    comboBoxEx_TemplateName.Items.Add("----  Cassette Printer Templates  ----");

                    foreach (string folder in cassetteFolders)
                    {
                        string foldername = Path.GetFileName(folder);
                        string fileToFind = foldername + ".svg";
                        if ((foldername != null) && (File.Exists(folder + "\\" + fileToFind)))
                        {
                            _trace.LogMsg("Template folder found: " + foldername);
                            comboBoxEx_TemplateName.Items.Add(foldername);
                        }
                    }
                }
            }
        }

        private void integerInputModuleWidth_ValueChanged(object sender, EventArgs e)
        {
            _svgT.UpdateModuleSize(integerInput_moduleWidth.Value);
            if (!_fUpdatingUI && _formLoaded)
            {
                UpdateDataMatrixAttributes();
            }
        }

        private void comboBoxExBarcodeSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!_fUpdatingUI && _formLoaded)
            {
                var barcodeSize = comboBoxExBarcodeSize.SelectedIndex + 1;
                _svgT.UpdateBarcodeSize(barcodeSize);

                InitComponentUI();
            }
        }

        private void UpdateDataMatrixAttributes()
        {
            int width;
            int height;
            ParseDataMatrixSize(out width, out height);
            _svgT.UpdateSize_X(width);
            _svgT.UpdateSize_Y(height);

            // Save the size and module-width information to be automatically restored each time we modify it
            Properties.Settings.Default.LastDataMatrixCustomSize = comboBoxExBarcodeSize.SelectedItem.ToString();
            Properties.Settings.Default.LastModuleSize = integerInput_moduleWidth.Value;
            Properties.Settings.Default.Save();
        }

        private void comboBoxExCassetteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxX_scroll.Visible = false;
            svgPictureBox1.Visible = false;
            pictureBox1.Visible = false;

            if (comboBoxExCassetteType.SelectedValue != null)
            {
                _selectedSize = (Size)comboBoxExCassetteType.SelectedValue;
                // Save the last selection; the data binding selects the first row before Load.
                if (_formLoaded)
                {
                    Properties.Settings.Default.LastCassetteTypeSize = _selectedSize;
                    Properties.Settings.Default.Save();
                }

                if (IsCassetteTemplate())
                { 
                    //Update the size of the template (if it's the cassette type)
                    _svgT.CassetteType = comboBoxExCassetteType.Text;
                    _svgT.UpdateTemplateSize(_selectedSize);
                    svgPictureBox1.Location = new Point(485, 45);
                    svgPictureBox1.Size = _selectedSize;
                    pictureBox1.Location = new Point(489, 49);
                    pictureBox1.Size = _selectedSize;

                    InitComponentUI();
                    textBoxX_scroll.Visible = true;
                    svgPictureBox1.Visible = true;
                    pictureBox1.Visible = true;

                    //(don't do this in the startup phase or if the template was just changed)
                    if (!_startup && !_templateChanged)
                    {
                        int defaultOffset = GetDefaultOffsetValue(comboBoxExCassetteType.Text);
                        integerInputCassetteTypeOffset.Value = defaultOffset;
                    }
                }
            }
        }

        private void integerInputCassetteTypeOffset_ValueChanged(object sender, EventArgs e)
        {
            if (IsCassetteTemplate())
            {
                //update the cassette type offset (if it's the cassette type)
                _svgT.CassetteTypeOffset = integerInputCassetteTypeOffset.Value;
            }
        }

        private void comboBoxExCassetteType_DataColumnCreated(object sender, DataColumnEventArgs e)
        {
            DevComponents.AdvTree.ColumnHeader columnHeader = e.ColumnHeader;
            columnHeader.Width.Relative = columnHeader.DataFieldName == "type" ? 30 : 70;
        }

        private int GetDefaultOffsetValue(string cassetteType)
        {
            if (cassetteType == "Size 1")
            {
                return Properties.Settings.Default.Size1Offset;
            }
            else if (cassetteType == "Size 2")
            {
                return Properties.Settings.Default.Size2Offset;
            }
            else if (cassetteType == "Size 3")
            {
                return Properties.Settings.Default.Size3Offset;
            }
            else if (cassetteType == "Size 4")
            {
                return Properties.Settings.Default.Size4Offset;
            }

            // default value in case something went wrong (shouldn't happen in theory)
            return Properties.Settings.Default.Size1Offset;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
