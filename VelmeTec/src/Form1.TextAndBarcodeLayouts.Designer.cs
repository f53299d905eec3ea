using System.Windows.Forms;

namespace VelmeTec
{
    public partial class Form1 : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is part of the form designer and initializes the
        /// components of the text and barcode layout panels.
        /// </summary>
        private void InitializeTextAndBarcodeLayouts()
        {
            this.superTabControl_ComponentLayouts.TabVerticalSpacing = 0;

            this.superTabControlPanel_LayoutText.CanvasColor = System.Drawing.Color.Transparent;
            this.superTabControlPanel_LayoutText.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_MaxValue);
            this.superTabControlPanel_LayoutText.Controls.Add(this.groupPanel_Anchor);
            this.superTabControlPanel_LayoutText.Controls.Add(this.integerInput_MaxNumber);
            this.superTabControlPanel_LayoutText.Controls.Add(this.integerInput_MinNumber);
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_MinValue);
            this.superTabControlPanel_LayoutText.Controls.Add(this.checkBoxX_ZeroPad);
            this.superTabControlPanel_LayoutText.Controls.Add(this.checkBoxX_IncrementingNumber);
            this.superTabControlPanel_LayoutText.Controls.Add(this.comboBoxEx_dateFormat);
            this.superTabControlPanel_LayoutText.Controls.Add(this.comboBox_FontList);
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_textName);
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_displayText);
            this.superTabControlPanel_LayoutText.Controls.Add(this.textBoxX_tSpan);
            this.superTabControlPanel_LayoutText.Controls.Add(this.textBoxX_textComponentName);
            this.superTabControlPanel_LayoutText.Controls.Add(this.checkBoxX_textHideByDefault);
            this.superTabControlPanel_LayoutText.Controls.Add(this.checkBoxX_textBold);
            this.superTabControlPanel_LayoutText.Controls.Add(this.checkBoxX_textProvideShowHide);
            this.superTabControlPanel_LayoutText.Controls.Add(this.checkBoxX_HideAlways);
            this.superTabControlPanel_LayoutText.Controls.Add(this.integerInput_FontSize);
            this.superTabControlPanel_LayoutText.Controls.Add(this.buttonX_CreateTextList);
            this.superTabControlPanel_LayoutText.Controls.Add(this.comboBoxEx_FontColor);
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_FontColor);
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_FontSize);
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_FontName);
            this.superTabControlPanel_LayoutText.Controls.Add(this.comboBoxEx_TextType);
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_textType);
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_MaxCharacters);
            this.superTabControlPanel_LayoutText.Controls.Add(this.labelX_DateFormat);
            this.superTabControlPanel_LayoutText.Controls.Add(this.integerInput_MaxCharacters);
            this.superTabControlPanel_LayoutText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel_LayoutText.Location = new System.Drawing.Point(0, 15);
            this.superTabControlPanel_LayoutText.Margin = new System.Windows.Forms.Padding(0);
            this.superTabControlPanel_LayoutText.Name = "superTabControlPanel_LayoutText";
            this.superTabControlPanel_LayoutText.Size = new System.Drawing.Size(560, 344);
            this.superTabControlPanel_LayoutText.TabIndex = 1;
            this.superTabControlPanel_LayoutText.TabItem = this.superTabItem_LayoutText;
            this.superTabControlPanel_LayoutText.Visible = false;
            // 
            // labelX_MaxValue
            // 
            // 
            // 
            // 
            this.labelX_MaxValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_MaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_MaxValue.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_MaxValue.Location = new System.Drawing.Point(2, 256);
            this.labelX_MaxValue.Name = "labelX_MaxValue";
            this.labelX_MaxValue.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_MaxValue.Size = new System.Drawing.Size(83, 23);
            this.labelX_MaxValue.TabIndex = 48;
            this.labelX_MaxValue.Text = "Max Value";
            this.labelX_MaxValue.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel_Anchor
            // 
            this.groupPanel_Anchor.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_Anchor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_Anchor.Controls.Add(this.radioButton_AnchorCenter);
            this.groupPanel_Anchor.Controls.Add(this.radioButton_AnchorLeft);
            this.groupPanel_Anchor.Controls.Add(this.radioButton_AnchorRight);
            this.groupPanel_Anchor.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_Anchor.Location = new System.Drawing.Point(373, 189);
            this.groupPanel_Anchor.Name = "groupPanel_Anchor";
            this.groupPanel_Anchor.Size = new System.Drawing.Size(170, 100);
            // 
            // 
            // 
            this.groupPanel_Anchor.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel_Anchor.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel_Anchor.Style.BackColorGradientAngle = 90;
            this.groupPanel_Anchor.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Anchor.Style.BorderBottomWidth = 1;
            this.groupPanel_Anchor.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel_Anchor.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Anchor.Style.BorderLeftWidth = 1;
            this.groupPanel_Anchor.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Anchor.Style.BorderRightWidth = 1;
            this.groupPanel_Anchor.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Anchor.Style.BorderTopWidth = 1;
            this.groupPanel_Anchor.Style.CornerDiameter = 4;
            this.groupPanel_Anchor.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_Anchor.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_Anchor.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel_Anchor.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_Anchor.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_Anchor.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_Anchor.TabIndex = 47;
            this.groupPanel_Anchor.Text = "Anchor";
            // 
            // radioButton_AnchorCenter
            // 
            this.radioButton_AnchorCenter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_AnchorCenter.Location = new System.Drawing.Point(12, 28);
            this.radioButton_AnchorCenter.Name = "radioButton_AnchorCenter";
            this.radioButton_AnchorCenter.Size = new System.Drawing.Size(135, 22);
            this.radioButton_AnchorCenter.TabIndex = 40;
            this.radioButton_AnchorCenter.TabStop = true;
            this.radioButton_AnchorCenter.Text = "Center";
            this.radioButton_AnchorCenter.UseVisualStyleBackColor = true;
            this.radioButton_AnchorCenter.CheckedChanged += new System.EventHandler(this.radioButton_AnchorCenter_CheckedChanged);
            // 
            // radioButton_AnchorLeft
            // 
            this.radioButton_AnchorLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_AnchorLeft.Location = new System.Drawing.Point(12, 6);
            this.radioButton_AnchorLeft.Name = "radioButton_AnchorLeft";
            this.radioButton_AnchorLeft.Size = new System.Drawing.Size(135, 22);
            this.radioButton_AnchorLeft.TabIndex = 39;
            this.radioButton_AnchorLeft.TabStop = true;
            this.radioButton_AnchorLeft.Text = "Left";
            this.radioButton_AnchorLeft.UseVisualStyleBackColor = true;
            this.radioButton_AnchorLeft.CheckedChanged += new System.EventHandler(this.radioButton_AnchorLeft_CheckedChanged);
            // 
            // radioButton_AnchorRight
            // 
            this.radioButton_AnchorRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_AnchorRight.Location = new System.Drawing.Point(12, 50);
            this.radioButton_AnchorRight.Name = "radioButton_AnchorRight";
            this.radioButton_AnchorRight.Size = new System.Drawing.Size(135, 22);
            this.radioButton_AnchorRight.TabIndex = 41;
            this.radioButton_AnchorRight.TabStop = true;
            this.radioButton_AnchorRight.Text = "Right";
            this.radioButton_AnchorRight.UseVisualStyleBackColor = true;
            this.radioButton_AnchorRight.CheckedChanged += new System.EventHandler(this.radioButton_AnchorRight_CheckedChanged);
            // 
            // integerInput_MaxNumber
            // 
            // 
            // 
            // 
            this.integerInput_MaxNumber.AllowEmptyState = false;
            this.integerInput_MaxNumber.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_MaxNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_MaxNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_MaxNumber.ButtonFreeText.Checked = true;
            this.integerInput_MaxNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_MaxNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_MaxNumber.FreeTextEntryMode = true;
            this.integerInput_MaxNumber.Location = new System.Drawing.Point(90, 256);
            this.integerInput_MaxNumber.MinValue = 0;
            this.integerInput_MaxNumber.Name = "integerInput_MaxNumber";
            this.integerInput_MaxNumber.ShowUpDown = true;
            this.integerInput_MaxNumber.Size = new System.Drawing.Size(111, 24);
            this.integerInput_MaxNumber.TabIndex = 46;
            this.integerInput_MaxNumber.ValueChanged += new System.EventHandler(this.integerInput_MaxNumber_ValueChanged);
            // 
            // integerInput_MinNumber
            // 
            // 
            // 
            // 
            this.integerInput_MinNumber.AllowEmptyState = false;
            this.integerInput_MinNumber.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_MinNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_MinNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_MinNumber.ButtonFreeText.Checked = true;
            this.integerInput_MinNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_MinNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_MinNumber.FreeTextEntryMode = true;
            this.integerInput_MinNumber.Location = new System.Drawing.Point(90, 226);
            this.integerInput_MinNumber.MinValue = 0;
            this.integerInput_MinNumber.Name = "integerInput_MinNumber";
            this.integerInput_MinNumber.ShowUpDown = true;
            this.integerInput_MinNumber.Size = new System.Drawing.Size(111, 24);
            this.integerInput_MinNumber.TabIndex = 45;
            this.integerInput_MinNumber.ValueChanged += new System.EventHandler(this.integerInput_MinNumber_ValueChanged);
            // 
            // labelX_MinValue
            // 
            // 
            // 
            // 
            this.labelX_MinValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_MinValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_MinValue.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_MinValue.Location = new System.Drawing.Point(1, 224);
            this.labelX_MinValue.Name = "labelX_MinValue";
            this.labelX_MinValue.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_MinValue.Size = new System.Drawing.Size(83, 23);
            this.labelX_MinValue.TabIndex = 44;
            this.labelX_MinValue.Text = "Min Value";
            this.labelX_MinValue.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // checkBoxX_ZeroPad
            // 
            // 
            // 
            // 
            this.checkBoxX_ZeroPad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_ZeroPad.FocusCuesEnabled = false;
            this.checkBoxX_ZeroPad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.checkBoxX_ZeroPad.Location = new System.Drawing.Point(113, 317);
            this.checkBoxX_ZeroPad.Name = "checkBoxX_ZeroPad";
            this.checkBoxX_ZeroPad.Size = new System.Drawing.Size(255, 20);
            this.checkBoxX_ZeroPad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_ZeroPad.TabIndex = 43;
            this.checkBoxX_ZeroPad.Text = "Zero-pad";
            this.checkBoxX_ZeroPad.CheckedChanged += new System.EventHandler(this.checkBoxX_ZeroPad_CheckedChanged);
            // 
            // checkBoxX_IncrementingNumber
            // 
            // 
            // 
            // 
            this.checkBoxX_IncrementingNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_IncrementingNumber.FocusCuesEnabled = false;
            this.checkBoxX_IncrementingNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.checkBoxX_IncrementingNumber.Location = new System.Drawing.Point(90, 291);
            this.checkBoxX_IncrementingNumber.Name = "checkBoxX_IncrementingNumber";
            this.checkBoxX_IncrementingNumber.Size = new System.Drawing.Size(271, 23);
            this.checkBoxX_IncrementingNumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_IncrementingNumber.TabIndex = 42;
            this.checkBoxX_IncrementingNumber.Text = "Incrementing Number";
            this.checkBoxX_IncrementingNumber.CheckedChanged += new System.EventHandler(this.checkBoxX_IncrementingNumber_CheckedChanged);
            // 
            // comboBoxEx_dateFormat
            // 
            this.comboBoxEx_dateFormat.DisplayMember = "Text";
            this.comboBoxEx_dateFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_dateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_dateFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEx_dateFormat.FormattingEnabled = true;
            this.comboBoxEx_dateFormat.ItemHeight = 20;
            this.comboBoxEx_dateFormat.Location = new System.Drawing.Point(92, 230);
            this.comboBoxEx_dateFormat.Name = "comboBoxEx_dateFormat";
            this.comboBoxEx_dateFormat.Size = new System.Drawing.Size(173, 26);
            this.comboBoxEx_dateFormat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_dateFormat.TabIndex = 11;
            this.comboBoxEx_dateFormat.SelectedIndexChanged += new System.EventHandler(this.ComboBoxExDateFormatSelectedIndexChanged);
            // 
            // comboBox_FontList
            // 
            this.comboBox_FontList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBox_FontList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FontList.FormattingEnabled = true;
            this.comboBox_FontList.ItemHeight = 22;
            this.comboBox_FontList.Location = new System.Drawing.Point(90, 118);
            this.comboBox_FontList.Name = "comboBox_FontList";
            this.comboBox_FontList.Size = new System.Drawing.Size(225, 28);
            this.comboBox_FontList.Sorted = true;
            this.comboBox_FontList.TabIndex = 36;
            this.comboBox_FontList.SelectedIndexChanged += new System.EventHandler(this.ComboBoxFontListSelectedIndexChanged);
            // 
            // labelX_textName
            // 
            // 
            // 
            // 
            this.labelX_textName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_textName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_textName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_textName.Location = new System.Drawing.Point(3, 14);
            this.labelX_textName.Name = "labelX_textName";
            this.labelX_textName.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_textName.Size = new System.Drawing.Size(84, 23);
            this.labelX_textName.TabIndex = 36;
            this.labelX_textName.Text = "Name";
            this.labelX_textName.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_textName.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // labelX_displayText
            // 
            // 
            // 
            // 
            this.labelX_displayText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_displayText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_displayText.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_displayText.Location = new System.Drawing.Point(3, 82);
            this.labelX_displayText.Name = "labelX_displayText";
            this.labelX_displayText.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_displayText.Size = new System.Drawing.Size(84, 23);
            this.labelX_displayText.TabIndex = 35;
            this.labelX_displayText.Text = "Display Text";
            this.labelX_displayText.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_displayText.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // textBoxX_tSpan
            // 
            // 
            // 
            // 
            this.textBoxX_tSpan.Border.Class = "TextBoxBorder";
            this.textBoxX_tSpan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_tSpan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_tSpan.Location = new System.Drawing.Point(90, 83);
            this.textBoxX_tSpan.Name = "textBoxX_tSpan";
            this.textBoxX_tSpan.Size = new System.Drawing.Size(271, 24);
            this.textBoxX_tSpan.TabIndex = 35;
            this.textBoxX_tSpan.WatermarkColor = System.Drawing.Color.LightSalmon;
            this.textBoxX_tSpan.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_tSpan.WatermarkText = "Default display text...";
            this.textBoxX_tSpan.TextChanged += new System.EventHandler(this.TextBoxXtSpanTextChanged);
            this.textBoxX_tSpan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxX_tSpan_KeyDown);
            this.textBoxX_tSpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX_tSpan_KeyPress);
            // 
            // textBoxX_textComponentName
            // 
            // 
            // 
            // 
            this.textBoxX_textComponentName.Border.Class = "TextBoxBorder";
            this.textBoxX_textComponentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_textComponentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_textComponentName.Location = new System.Drawing.Point(90, 10);
            this.textBoxX_textComponentName.Name = "textBoxX_textComponentName";
            this.textBoxX_textComponentName.Size = new System.Drawing.Size(271, 29);
            this.textBoxX_textComponentName.TabIndex = 33;
            this.textBoxX_textComponentName.WatermarkColor = System.Drawing.Color.LightSalmon;
            this.textBoxX_textComponentName.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_textComponentName.WatermarkText = "Component name...";
            this.textBoxX_textComponentName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxXComponentNameKeyDown);
            this.textBoxX_textComponentName.Leave += new System.EventHandler(this.TextBoxXComponentNameLeave);
            // 
            // checkBoxX_textHideByDefault
            // 
            // 
            // 
            // 
            this.checkBoxX_textHideByDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_textHideByDefault.FocusCuesEnabled = false;
            this.checkBoxX_textHideByDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX_textHideByDefault.Location = new System.Drawing.Point(113, 252);
            this.checkBoxX_textHideByDefault.Name = "checkBoxX_textHideByDefault";
            this.checkBoxX_textHideByDefault.Size = new System.Drawing.Size(231, 23);
            this.checkBoxX_textHideByDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_textHideByDefault.TabIndex = 32;
            this.checkBoxX_textHideByDefault.Text = "Hide item by default";
            this.checkBoxX_textHideByDefault.CheckedChanged += new System.EventHandler(this.CheckBoxXTextHideByDefaultCheckedChanged);
            this.checkBoxX_textHideByDefault.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);
            // 
            // checkBoxX_textBold
            // 
            // 
            // 
            // 
            this.checkBoxX_textBold.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_textBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX_textBold.Location = new System.Drawing.Point(177, 153);
            this.checkBoxX_textBold.Name = "checkBoxX_textBold";
            this.checkBoxX_textBold.Size = new System.Drawing.Size(129, 23);
            this.checkBoxX_textBold.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_textBold.TabIndex = 38;
            this.checkBoxX_textBold.Text = "Bold";
            this.checkBoxX_textBold.CheckedChanged += new System.EventHandler(this.CheckBoxXTextBoldCheckedChanged);
            // 
            // checkBoxX_textProvideShowHide
            // 
            // 
            // 
            // 
            this.checkBoxX_textProvideShowHide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_textProvideShowHide.FocusCuesEnabled = false;
            this.checkBoxX_textProvideShowHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX_textProvideShowHide.Location = new System.Drawing.Point(90, 226);
            this.checkBoxX_textProvideShowHide.Name = "checkBoxX_textProvideShowHide";
            this.checkBoxX_textProvideShowHide.Size = new System.Drawing.Size(254, 23);
            this.checkBoxX_textProvideShowHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_textProvideShowHide.TabIndex = 24;
            this.checkBoxX_textProvideShowHide.Text = "Provide Show/Hide Checkbox";
            this.checkBoxX_textProvideShowHide.CheckedChanged += new System.EventHandler(this.CheckBoxXTextProvideShowHideCheckedChanged);
            this.checkBoxX_textProvideShowHide.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);
            // 
            // checkBoxX_HideAlways
            // 
            // 
            // 
            // 
            this.checkBoxX_HideAlways.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_HideAlways.FocusCuesEnabled = false;
            this.checkBoxX_HideAlways.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX_HideAlways.Location = new System.Drawing.Point(374, 302);
            this.checkBoxX_HideAlways.Name = "checkBoxX_HideAlways";
            this.checkBoxX_HideAlways.Size = new System.Drawing.Size(179, 26);
            this.checkBoxX_HideAlways.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_HideAlways.TabIndex = 20;
            this.checkBoxX_HideAlways.Text = "Always Hide";
            this.checkBoxX_HideAlways.CheckedChanged += new System.EventHandler(this.checkBoxX_HideAlways_CheckedChanged);
            this.checkBoxX_HideAlways.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);
            // 
            // integerInput_FontSize
            // 
            // 
            // 
            // 
            this.integerInput_FontSize.AllowEmptyState = false;
            this.integerInput_FontSize.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_FontSize.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_FontSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_FontSize.ButtonFreeText.Checked = true;
            this.integerInput_FontSize.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_FontSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_FontSize.FreeTextEntryMode = true;
            this.integerInput_FontSize.Location = new System.Drawing.Point(90, 154);
            this.integerInput_FontSize.MaxValue = 99;
            this.integerInput_FontSize.MinValue = 1;
            this.integerInput_FontSize.Name = "integerInput_FontSize";
            this.integerInput_FontSize.ShowUpDown = true;
            this.integerInput_FontSize.Size = new System.Drawing.Size(54, 24);
            this.integerInput_FontSize.TabIndex = 37;
            this.integerInput_FontSize.Value = 10;
            this.integerInput_FontSize.ValueChanged += new System.EventHandler(this.IntegerInputFontSizeValueChanged);
            // 
            // buttonX_CreateTextList
            // 
            this.buttonX_CreateTextList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_CreateTextList.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_CreateTextList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_CreateTextList.Location = new System.Drawing.Point(198, 233);
            this.buttonX_CreateTextList.Name = "buttonX_CreateTextList";
            this.buttonX_CreateTextList.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_CreateTextList.Size = new System.Drawing.Size(117, 39);
            this.buttonX_CreateTextList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_CreateTextList.TabIndex = 18;
            this.buttonX_CreateTextList.Text = "Edit List...";
            this.buttonX_CreateTextList.TextColor = System.Drawing.Color.Black;
            this.buttonX_CreateTextList.Tooltip = "Create a text selection list";
            this.buttonX_CreateTextList.Click += new System.EventHandler(this.ButtonXTextListEditClick);
            this.buttonX_CreateTextList.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // comboBoxEx_FontColor
            // 
            this.comboBoxEx_FontColor.DisplayMember = "Text";
            this.comboBoxEx_FontColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_FontColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_FontColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEx_FontColor.FormattingEnabled = true;
            this.comboBoxEx_FontColor.ItemHeight = 20;
            this.comboBoxEx_FontColor.Location = new System.Drawing.Point(90, 186);
            this.comboBoxEx_FontColor.Name = "comboBoxEx_FontColor";
            this.comboBoxEx_FontColor.Size = new System.Drawing.Size(224, 26);
            this.comboBoxEx_FontColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_FontColor.TabIndex = 39;
            this.comboBoxEx_FontColor.SelectedIndexChanged += new System.EventHandler(this.ComboBoxExFontColorSelectedIndexChanged);
            // 
            // labelX_FontColor
            // 
            // 
            // 
            // 
            this.labelX_FontColor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_FontColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_FontColor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_FontColor.Location = new System.Drawing.Point(0, 186);
            this.labelX_FontColor.Name = "labelX_FontColor";
            this.labelX_FontColor.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_FontColor.Size = new System.Drawing.Size(84, 23);
            this.labelX_FontColor.TabIndex = 6;
            this.labelX_FontColor.Text = "Color";
            this.labelX_FontColor.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_FontColor.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // labelX_FontSize
            // 
            // 
            // 
            // 
            this.labelX_FontSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_FontSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_FontSize.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_FontSize.Location = new System.Drawing.Point(0, 152);
            this.labelX_FontSize.Name = "labelX_FontSize";
            this.labelX_FontSize.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_FontSize.Size = new System.Drawing.Size(84, 23);
            this.labelX_FontSize.TabIndex = 5;
            this.labelX_FontSize.Text = "Size";
            this.labelX_FontSize.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_FontSize.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // labelX_FontName
            // 
            // 
            // 
            // 
            this.labelX_FontName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_FontName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_FontName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_FontName.Location = new System.Drawing.Point(0, 121);
            this.labelX_FontName.Name = "labelX_FontName";
            this.labelX_FontName.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_FontName.Size = new System.Drawing.Size(84, 23);
            this.labelX_FontName.TabIndex = 4;
            this.labelX_FontName.Text = "Font";
            this.labelX_FontName.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_FontName.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // comboBoxEx_TextType
            // 
            this.comboBoxEx_TextType.DisplayMember = "Text";
            this.comboBoxEx_TextType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_TextType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_TextType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEx_TextType.FormattingEnabled = true;
            this.comboBoxEx_TextType.ItemHeight = 20;
            this.comboBoxEx_TextType.Location = new System.Drawing.Point(91, 47);
            this.comboBoxEx_TextType.Name = "comboBoxEx_TextType";
            this.comboBoxEx_TextType.Size = new System.Drawing.Size(224, 26);
            this.comboBoxEx_TextType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_TextType.TabIndex = 34;
            this.comboBoxEx_TextType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxExTextTypeSelectedIndexChanged);
            // 
            // labelX_textType
            // 
            // 
            // 
            // 
            this.labelX_textType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_textType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_textType.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_textType.Location = new System.Drawing.Point(1, 49);
            this.labelX_textType.Name = "labelX_textType";
            this.labelX_textType.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_textType.Size = new System.Drawing.Size(84, 23);
            this.labelX_textType.TabIndex = 2;
            this.labelX_textType.Text = "Type";
            this.labelX_textType.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_textType.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // labelX_MaxCharacters
            // 
            // 
            // 
            // 
            this.labelX_MaxCharacters.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_MaxCharacters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_MaxCharacters.Location = new System.Drawing.Point(155, 230);
            this.labelX_MaxCharacters.Name = "labelX_MaxCharacters";
            this.labelX_MaxCharacters.Size = new System.Drawing.Size(160, 25);
            this.labelX_MaxCharacters.TabIndex = 12;
            this.labelX_MaxCharacters.Text = "Max. Characters";
            this.labelX_MaxCharacters.WordWrap = true;
            // 
            // labelX_DateFormat
            // 
            // 
            // 
            // 
            this.labelX_DateFormat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_DateFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_DateFormat.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_DateFormat.Location = new System.Drawing.Point(2, 230);
            this.labelX_DateFormat.Name = "labelX_DateFormat";
            this.labelX_DateFormat.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_DateFormat.Size = new System.Drawing.Size(82, 23);
            this.labelX_DateFormat.TabIndex = 10;
            this.labelX_DateFormat.Text = "Format";
            this.labelX_DateFormat.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_DateFormat.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // integerInput_MaxCharacters
            // 
            // 
            // 
            // 
            this.integerInput_MaxCharacters.AllowEmptyState = false;
            this.integerInput_MaxCharacters.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_MaxCharacters.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_MaxCharacters.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_MaxCharacters.ButtonFreeText.Checked = true;
            this.integerInput_MaxCharacters.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_MaxCharacters.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_MaxCharacters.FreeTextEntryMode = true;
            this.integerInput_MaxCharacters.Location = new System.Drawing.Point(90, 230);
            this.integerInput_MaxCharacters.MaxValue = 999;
            this.integerInput_MaxCharacters.MinValue = 1;
            this.integerInput_MaxCharacters.Name = "integerInput_MaxCharacters";
            this.integerInput_MaxCharacters.ShowUpDown = true;
            this.integerInput_MaxCharacters.Size = new System.Drawing.Size(58, 24);
            this.integerInput_MaxCharacters.TabIndex = 13;
            this.integerInput_MaxCharacters.Value = 1;
            this.integerInput_MaxCharacters.ValueChanged += new System.EventHandler(this.IntegerInputMaxCharactersValueChanged);
            // 
            // superTabItem_LayoutText
            // 
            this.superTabItem_LayoutText.AttachedControl = this.superTabControlPanel_LayoutText;
            this.superTabItem_LayoutText.GlobalItem = false;
            this.superTabItem_LayoutText.Name = "superTabItem_LayoutText";
            this.superTabItem_LayoutText.Text = "Text";

            this.superTabControlPanel_LayoutBarcode.Controls.Add(this.groupPanel_Rectangular2D);
            this.superTabControlPanel_LayoutBarcode.Controls.Add(this.labelX_barcodeName);
            this.superTabControlPanel_LayoutBarcode.Controls.Add(this.textBoxX_barcodeComponentName);
            this.superTabControlPanel_LayoutBarcode.Controls.Add(this.groupPanel_BarcodeSize);
            this.superTabControlPanel_LayoutBarcode.Controls.Add(this.comboBoxEx_barcodeType);
            this.superTabControlPanel_LayoutBarcode.Controls.Add(this.labelX_barcodeType);
            this.superTabControlPanel_LayoutBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel_LayoutBarcode.Location = new System.Drawing.Point(0, 15);
            this.superTabControlPanel_LayoutBarcode.Name = "superTabControlPanel_LayoutBarcode";
            this.superTabControlPanel_LayoutBarcode.Size = new System.Drawing.Size(560, 344);
            this.superTabControlPanel_LayoutBarcode.TabIndex = 0;
            this.superTabControlPanel_LayoutBarcode.TabItem = this.superTabItem_LayoutBarcode;
            this.superTabControlPanel_LayoutBarcode.Visible = false;
            // 
            // groupPanel_Rectangular2D
            // 
            this.groupPanel_Rectangular2D.BackColor = System.Drawing.Color.White;
            this.groupPanel_Rectangular2D.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanel_Rectangular2D.Controls.Add(this.labelXPixels);
            this.groupPanel_Rectangular2D.Controls.Add(this.comboBoxExBarcodeSize);
            this.groupPanel_Rectangular2D.Controls.Add(this.integerInput_moduleWidth);
            this.groupPanel_Rectangular2D.Controls.Add(this.labelXBarcodeSize);
            this.groupPanel_Rectangular2D.Controls.Add(this.labelXModuleWidth);
            this.groupPanel_Rectangular2D.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_Rectangular2D.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel_Rectangular2D.Location = new System.Drawing.Point(83, 99);
            this.groupPanel_Rectangular2D.Name = "groupPanel_Rectangular2D";
            this.groupPanel_Rectangular2D.Size = new System.Drawing.Size(260, 122);
            // 
            // 
            // 
            this.groupPanel_Rectangular2D.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel_Rectangular2D.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(189)))), ((int)(((byte)(194)))), ((int)(((byte)(201)))));
            this.groupPanel_Rectangular2D.Style.BackColorGradientAngle = 90;
            this.groupPanel_Rectangular2D.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Rectangular2D.Style.BorderBottomWidth = 1;
            this.groupPanel_Rectangular2D.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel_Rectangular2D.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Rectangular2D.Style.BorderLeftWidth = 1;
            this.groupPanel_Rectangular2D.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Rectangular2D.Style.BorderRightWidth = 1;
            this.groupPanel_Rectangular2D.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Rectangular2D.Style.BorderTopWidth = 1;
            this.groupPanel_Rectangular2D.Style.CornerDiameter = 4;
            this.groupPanel_Rectangular2D.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_Rectangular2D.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel_Rectangular2D.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_Rectangular2D.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_Rectangular2D.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_Rectangular2D.TabIndex = 34;
            this.groupPanel_Rectangular2D.Text = "Size";
            this.groupPanel_Rectangular2D.Visible = false;
            // 
            // labelXPixels
            // 
            // 
            // 
            // 
            this.labelXPixels.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXPixels.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXPixels.Location = new System.Drawing.Point(175, 42);
            this.labelXPixels.Name = "labelXPixels";
            this.labelXPixels.Size = new System.Drawing.Size(76, 23);
            this.labelXPixels.TabIndex = 32;
            this.labelXPixels.Text = "pixels";
            // 
            // comboBoxExBarcodeSize
            // 
            this.comboBoxExBarcodeSize.DisplayMember = "Text";
            this.comboBoxExBarcodeSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExBarcodeSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExBarcodeSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxExBarcodeSize.FormattingEnabled = true;
            this.comboBoxExBarcodeSize.ItemHeight = 16;
            this.comboBoxExBarcodeSize.Location = new System.Drawing.Point(111, 10);
            this.comboBoxExBarcodeSize.Name = "comboBoxExBarcodeSize";
            this.comboBoxExBarcodeSize.Size = new System.Drawing.Size(140, 22);
            this.comboBoxExBarcodeSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExBarcodeSize.TabIndex = 43;
            this.comboBoxExBarcodeSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxExBarcodeSize_SelectedIndexChanged);
            // 
            // integerInput_moduleWidth
            // 
            // 
            // 
            // 
            this.integerInput_moduleWidth.AllowEmptyState = false;
            this.integerInput_moduleWidth.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_moduleWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_moduleWidth.ButtonFreeText.Checked = true;
            this.integerInput_moduleWidth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_moduleWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_moduleWidth.FreeTextEntryMode = true;
            this.integerInput_moduleWidth.Location = new System.Drawing.Point(111, 43);
            this.integerInput_moduleWidth.MaxValue = 6;
            this.integerInput_moduleWidth.MinValue = 3;
            this.integerInput_moduleWidth.Name = "integerInput_moduleWidth";
            this.integerInput_moduleWidth.ShowUpDown = true;
            this.integerInput_moduleWidth.Size = new System.Drawing.Size(58, 23);
            this.integerInput_moduleWidth.TabIndex = 44;
            this.integerInput_moduleWidth.TabStop = false;
            this.integerInput_moduleWidth.Value = 4;
            this.integerInput_moduleWidth.ValueChanged += new System.EventHandler(this.integerInputModuleWidth_ValueChanged);
            // 
            // labelXBarcodeSize
            // 
            // 
            // 
            // 
            this.labelXBarcodeSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXBarcodeSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXBarcodeSize.Location = new System.Drawing.Point(2, 7);
            this.labelXBarcodeSize.Name = "labelXBarcodeSize";
            this.labelXBarcodeSize.Size = new System.Drawing.Size(102, 23);
            this.labelXBarcodeSize.TabIndex = 17;
            this.labelXBarcodeSize.Text = "Barcode Size";
            this.labelXBarcodeSize.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelXModuleWidth
            // 
            // 
            // 
            // 
            this.labelXModuleWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXModuleWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXModuleWidth.Location = new System.Drawing.Point(3, 42);
            this.labelXModuleWidth.Name = "labelXModuleWidth";
            this.labelXModuleWidth.Size = new System.Drawing.Size(102, 23);
            this.labelXModuleWidth.TabIndex = 14;
            this.labelXModuleWidth.Text = "Module Width";
            this.labelXModuleWidth.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX_barcodeName
            // 
            // 
            // 
            // 
            this.labelX_barcodeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_barcodeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_barcodeName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_barcodeName.Location = new System.Drawing.Point(5, 16);
            this.labelX_barcodeName.Name = "labelX_barcodeName";
            this.labelX_barcodeName.Size = new System.Drawing.Size(75, 23);
            this.labelX_barcodeName.TabIndex = 42;
            this.labelX_barcodeName.Text = "Name";
            this.labelX_barcodeName.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_barcodeName.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // textBoxX_barcodeComponentName
            // 
            // 
            // 
            // 
            this.textBoxX_barcodeComponentName.Border.Class = "TextBoxBorder";
            this.textBoxX_barcodeComponentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_barcodeComponentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_barcodeComponentName.Location = new System.Drawing.Point(83, 12);
            this.textBoxX_barcodeComponentName.Name = "textBoxX_barcodeComponentName";
            this.textBoxX_barcodeComponentName.Size = new System.Drawing.Size(271, 29);
        }
        #endregion
    }
}
