using System.Windows.Forms;

namespace VelmeTec
{
    public partial class Form1 : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is part of the form designer and initializes the
        /// components of the barcode, image and shape layout panels.
        /// </summary>
        private void InitializeBarcodeImageAndShapeLayouts()
        {
            this.textBoxX_barcodeComponentName.TabIndex = 41;
            this.textBoxX_barcodeComponentName.WatermarkColor = System.Drawing.Color.LightSalmon;
            this.textBoxX_barcodeComponentName.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_barcodeComponentName.WatermarkText = "Component name...";
            this.textBoxX_barcodeComponentName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxXComponentNameKeyDown);
            this.textBoxX_barcodeComponentName.Leave += new System.EventHandler(this.TextBoxXComponentNameLeave);
            // 
            // groupPanel_BarcodeSize
            // 
            this.groupPanel_BarcodeSize.BackColor = System.Drawing.Color.White;
            this.groupPanel_BarcodeSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanel_BarcodeSize.Controls.Add(this.integerInput_barcodeWidth);
            this.groupPanel_BarcodeSize.Controls.Add(this.labelX_barcodeSizeY);
            this.groupPanel_BarcodeSize.Controls.Add(this.integerInput_barcodeHeight);
            this.groupPanel_BarcodeSize.Controls.Add(this.labelX_barcodeSizeX);
            this.groupPanel_BarcodeSize.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_BarcodeSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel_BarcodeSize.Location = new System.Drawing.Point(83, 99);
            this.groupPanel_BarcodeSize.Name = "groupPanel_BarcodeSize";
            this.groupPanel_BarcodeSize.Size = new System.Drawing.Size(260, 90);
            // 
            // 
            // 
            this.groupPanel_BarcodeSize.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel_BarcodeSize.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(189)))), ((int)(((byte)(194)))), ((int)(((byte)(201)))));
            this.groupPanel_BarcodeSize.Style.BackColorGradientAngle = 90;
            this.groupPanel_BarcodeSize.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_BarcodeSize.Style.BorderBottomWidth = 1;
            this.groupPanel_BarcodeSize.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel_BarcodeSize.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_BarcodeSize.Style.BorderLeftWidth = 1;
            this.groupPanel_BarcodeSize.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_BarcodeSize.Style.BorderRightWidth = 1;
            this.groupPanel_BarcodeSize.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_BarcodeSize.Style.BorderTopWidth = 1;
            this.groupPanel_BarcodeSize.Style.CornerDiameter = 4;
            this.groupPanel_BarcodeSize.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_BarcodeSize.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel_BarcodeSize.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_BarcodeSize.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_BarcodeSize.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_BarcodeSize.TabIndex = 45;
            this.groupPanel_BarcodeSize.Text = "Size";
            // 
            // integerInput_barcodeWidth
            // 
            // 
            // 
            // 
            this.integerInput_barcodeWidth.AllowEmptyState = false;
            this.integerInput_barcodeWidth.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_barcodeWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_barcodeWidth.ButtonFreeText.Checked = true;
            this.integerInput_barcodeWidth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_barcodeWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_barcodeWidth.FreeTextEntryMode = true;
            this.integerInput_barcodeWidth.Location = new System.Drawing.Point(113, 0);
            this.integerInput_barcodeWidth.MaxValue = 260;
            this.integerInput_barcodeWidth.MinValue = 1;
            this.integerInput_barcodeWidth.Name = "integerInput_barcodeWidth";
            this.integerInput_barcodeWidth.ShowUpDown = true;
            this.integerInput_barcodeWidth.Size = new System.Drawing.Size(58, 23);
            this.integerInput_barcodeWidth.TabIndex = 39;
            this.integerInput_barcodeWidth.Value = 1;
            this.integerInput_barcodeWidth.ValueChanged += new System.EventHandler(this.IntegerInputBarcodeWidthValueChanged);
            // 
            // labelX_barcodeSizeY
            // 
            // 
            // 
            // 
            this.labelX_barcodeSizeY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_barcodeSizeY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_barcodeSizeY.Location = new System.Drawing.Point(4, 25);
            this.labelX_barcodeSizeY.Name = "labelX_barcodeSizeY";
            this.labelX_barcodeSizeY.Size = new System.Drawing.Size(102, 23);
            this.labelX_barcodeSizeY.TabIndex = 15;
            this.labelX_barcodeSizeY.Text = "Height";
            this.labelX_barcodeSizeY.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // integerInput_barcodeHeight
            // 
            // 
            // 
            // 
            this.integerInput_barcodeHeight.AllowEmptyState = false;
            this.integerInput_barcodeHeight.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_barcodeHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_barcodeHeight.ButtonFreeText.Checked = true;
            this.integerInput_barcodeHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_barcodeHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_barcodeHeight.FreeTextEntryMode = true;
            this.integerInput_barcodeHeight.Location = new System.Drawing.Point(113, 26);
            this.integerInput_barcodeHeight.MaxValue = 200;
            this.integerInput_barcodeHeight.MinValue = 1;
            this.integerInput_barcodeHeight.Name = "integerInput_barcodeHeight";
            this.integerInput_barcodeHeight.ShowUpDown = true;
            this.integerInput_barcodeHeight.Size = new System.Drawing.Size(58, 23);
            this.integerInput_barcodeHeight.TabIndex = 40;
            this.integerInput_barcodeHeight.Value = 1;
            this.integerInput_barcodeHeight.ValueChanged += new System.EventHandler(this.IntegerInputBarcodeHeightValueChanged);
            // 
            // labelX_barcodeSizeX
            // 
            // 
            // 
            // 
            this.labelX_barcodeSizeX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_barcodeSizeX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_barcodeSizeX.Location = new System.Drawing.Point(4, -2);
            this.labelX_barcodeSizeX.Name = "labelX_barcodeSizeX";
            this.labelX_barcodeSizeX.Size = new System.Drawing.Size(102, 23);
            this.labelX_barcodeSizeX.TabIndex = 14;
            this.labelX_barcodeSizeX.Text = "Width";
            this.labelX_barcodeSizeX.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // comboBoxEx_barcodeType
            // 
            this.comboBoxEx_barcodeType.DisplayMember = "Text";
            this.comboBoxEx_barcodeType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_barcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_barcodeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEx_barcodeType.FormattingEnabled = true;
            this.comboBoxEx_barcodeType.ItemHeight = 20;
            this.comboBoxEx_barcodeType.Location = new System.Drawing.Point(83, 54);
            this.comboBoxEx_barcodeType.Name = "comboBoxEx_barcodeType";
            this.comboBoxEx_barcodeType.Size = new System.Drawing.Size(224, 26);
            this.comboBoxEx_barcodeType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_barcodeType.TabIndex = 43;
            this.comboBoxEx_barcodeType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxExBarcodeTypeSelectedIndexChanged);
            // 
            // labelX_barcodeType
            // 
            // 
            // 
            // 
            this.labelX_barcodeType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_barcodeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_barcodeType.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_barcodeType.Location = new System.Drawing.Point(5, 56);
            this.labelX_barcodeType.Name = "labelX_barcodeType";
            this.labelX_barcodeType.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_barcodeType.Size = new System.Drawing.Size(75, 23);
            this.labelX_barcodeType.TabIndex = 44;
            this.labelX_barcodeType.Text = "Type";
            this.labelX_barcodeType.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_barcodeType.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // superTabItem_LayoutBarcode
            // 
            this.superTabItem_LayoutBarcode.AttachedControl = this.superTabControlPanel_LayoutBarcode;
            this.superTabItem_LayoutBarcode.GlobalItem = false;
            this.superTabItem_LayoutBarcode.Name = "superTabItem_LayoutBarcode";
            this.superTabItem_LayoutBarcode.Text = "Barcode";
            // 
            // superTabControlPanel_LayoutImage
            // 
            this.superTabControlPanel_LayoutImage.Controls.Add(this.labelX_imageName);
            this.superTabControlPanel_LayoutImage.Controls.Add(this.textBoxX_imageComponentName);
            this.superTabControlPanel_LayoutImage.Controls.Add(this.buttonX_imageSelectAnother);
            this.superTabControlPanel_LayoutImage.Controls.Add(this.checkBoxX_imageHideByDefault);
            this.superTabControlPanel_LayoutImage.Controls.Add(this.checkBoxX_imageProvideShowHide);
            this.superTabControlPanel_LayoutImage.Controls.Add(this.groupPanel_ImageSize);
            this.superTabControlPanel_LayoutImage.Controls.Add(this.buttonX_CreateImageList);
            this.superTabControlPanel_LayoutImage.Controls.Add(this.pictureBox_imageSelected);
            this.superTabControlPanel_LayoutImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel_LayoutImage.Location = new System.Drawing.Point(0, 15);
            this.superTabControlPanel_LayoutImage.Name = "superTabControlPanel_LayoutImage";
            this.superTabControlPanel_LayoutImage.Size = new System.Drawing.Size(560, 344);
            this.superTabControlPanel_LayoutImage.TabIndex = 2;
            this.superTabControlPanel_LayoutImage.TabItem = this.superTabItem_LayoutImage;
            this.superTabControlPanel_LayoutImage.Visible = false;
            // 
            // labelX_imageName
            // 
            // 
            // 
            // 
            this.labelX_imageName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_imageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_imageName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_imageName.Location = new System.Drawing.Point(3, 14);
            this.labelX_imageName.Name = "labelX_imageName";
            this.labelX_imageName.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_imageName.Size = new System.Drawing.Size(84, 23);
            this.labelX_imageName.TabIndex = 36;
            this.labelX_imageName.Text = "Name";
            this.labelX_imageName.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_imageName.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // textBoxX_imageComponentName
            // 
            // 
            // 
            // 
            this.textBoxX_imageComponentName.Border.Class = "TextBoxBorder";
            this.textBoxX_imageComponentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_imageComponentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_imageComponentName.Location = new System.Drawing.Point(90, 10);
            this.textBoxX_imageComponentName.Name = "textBoxX_imageComponentName";
            this.textBoxX_imageComponentName.Size = new System.Drawing.Size(271, 29);
            this.textBoxX_imageComponentName.TabIndex = 33;
            this.textBoxX_imageComponentName.WatermarkColor = System.Drawing.Color.LightSalmon;
            this.textBoxX_imageComponentName.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_imageComponentName.WatermarkText = "Component name...";
            this.textBoxX_imageComponentName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxXComponentNameKeyDown);
            this.textBoxX_imageComponentName.Leave += new System.EventHandler(this.TextBoxXComponentNameLeave);
            // 
            // buttonX_imageSelectAnother
            // 
            this.buttonX_imageSelectAnother.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_imageSelectAnother.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_imageSelectAnother.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_imageSelectAnother.Location = new System.Drawing.Point(90, 48);
            this.buttonX_imageSelectAnother.Name = "buttonX_imageSelectAnother";
            this.buttonX_imageSelectAnother.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_imageSelectAnother.Size = new System.Drawing.Size(171, 34);
            this.buttonX_imageSelectAnother.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_imageSelectAnother.TabIndex = 34;
            this.buttonX_imageSelectAnother.Text = "Select Image...";
            this.buttonX_imageSelectAnother.Click += new System.EventHandler(this.ButtonXImageSelectAnotherClick);
            this.buttonX_imageSelectAnother.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // checkBoxX_imageHideByDefault
            // 
            // 
            // 
            // 
            this.checkBoxX_imageHideByDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_imageHideByDefault.FocusCuesEnabled = false;
            this.checkBoxX_imageHideByDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX_imageHideByDefault.Location = new System.Drawing.Point(113, 274);
            this.checkBoxX_imageHideByDefault.Name = "checkBoxX_imageHideByDefault";
            this.checkBoxX_imageHideByDefault.Size = new System.Drawing.Size(231, 23);
            this.checkBoxX_imageHideByDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_imageHideByDefault.TabIndex = 38;
            this.checkBoxX_imageHideByDefault.Text = "Hide item by default";
            this.checkBoxX_imageHideByDefault.CheckedChanged += new System.EventHandler(this.CheckBoxXImageHideByDefaultCheckedChanged);
            this.checkBoxX_imageHideByDefault.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);
            // 
            // checkBoxX_imageProvideShowHide
            // 
            // 
            // 
            // 
            this.checkBoxX_imageProvideShowHide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_imageProvideShowHide.FocusCuesEnabled = false;
            this.checkBoxX_imageProvideShowHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX_imageProvideShowHide.Location = new System.Drawing.Point(90, 248);
            this.checkBoxX_imageProvideShowHide.Name = "checkBoxX_imageProvideShowHide";
            this.checkBoxX_imageProvideShowHide.Size = new System.Drawing.Size(254, 23);
            this.checkBoxX_imageProvideShowHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_imageProvideShowHide.TabIndex = 37;
            this.checkBoxX_imageProvideShowHide.Text = "Provide Show/Hide Checkbox";
            this.checkBoxX_imageProvideShowHide.CheckedChanged += new System.EventHandler(this.CheckBoxXImageProvideShowHideCheckedChanged);
            this.checkBoxX_imageProvideShowHide.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);
            // 
            // groupPanel_ImageSize
            // 
            this.groupPanel_ImageSize.BackColor = System.Drawing.Color.White;
            this.groupPanel_ImageSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanel_ImageSize.Controls.Add(this.integerInput_imageWidth);
            this.groupPanel_ImageSize.Controls.Add(this.labelX_imageSizeY);
            this.groupPanel_ImageSize.Controls.Add(this.integerInput_imageHeight);
            this.groupPanel_ImageSize.Controls.Add(this.labelX_imageSizeX);
            this.groupPanel_ImageSize.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_ImageSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel_ImageSize.Location = new System.Drawing.Point(90, 92);
            this.groupPanel_ImageSize.Name = "groupPanel_ImageSize";
            this.groupPanel_ImageSize.Size = new System.Drawing.Size(260, 90);
            // 
            // 
            // 
            this.groupPanel_ImageSize.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel_ImageSize.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(189)))), ((int)(((byte)(194)))), ((int)(((byte)(201)))));
            this.groupPanel_ImageSize.Style.BackColorGradientAngle = 90;
            this.groupPanel_ImageSize.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_ImageSize.Style.BorderBottomWidth = 1;
            this.groupPanel_ImageSize.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel_ImageSize.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_ImageSize.Style.BorderLeftWidth = 1;
            this.groupPanel_ImageSize.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_ImageSize.Style.BorderRightWidth = 1;
            this.groupPanel_ImageSize.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_ImageSize.Style.BorderTopWidth = 1;
            this.groupPanel_ImageSize.Style.CornerDiameter = 4;
            this.groupPanel_ImageSize.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_ImageSize.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel_ImageSize.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_ImageSize.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_ImageSize.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_ImageSize.TabIndex = 35;
            this.groupPanel_ImageSize.Text = "Size";
            // 
            // integerInput_imageWidth
            // 
            // 
            // 
            // 
            this.integerInput_imageWidth.AllowEmptyState = false;
            this.integerInput_imageWidth.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_imageWidth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_imageWidth.ButtonFreeText.Checked = true;
            this.integerInput_imageWidth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_imageWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_imageWidth.FreeTextEntryMode = true;
            this.integerInput_imageWidth.Location = new System.Drawing.Point(113, 0);
            this.integerInput_imageWidth.MaxValue = 260;
            this.integerInput_imageWidth.MinValue = 1;
            this.integerInput_imageWidth.Name = "integerInput_imageWidth";
            this.integerInput_imageWidth.ShowUpDown = true;
            this.integerInput_imageWidth.Size = new System.Drawing.Size(58, 23);
            this.integerInput_imageWidth.TabIndex = 39;
            this.integerInput_imageWidth.Value = 1;
            this.integerInput_imageWidth.ValueChanged += new System.EventHandler(this.IntegerInputImageWidthValueChanged);
            // 
            // labelX_imageSizeY
            // 
            // 
            // 
            // 
            this.labelX_imageSizeY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_imageSizeY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_imageSizeY.Location = new System.Drawing.Point(4, 25);
            this.labelX_imageSizeY.Name = "labelX_imageSizeY";
            this.labelX_imageSizeY.Size = new System.Drawing.Size(102, 23);
            this.labelX_imageSizeY.TabIndex = 15;
            this.labelX_imageSizeY.Text = "Height";
            this.labelX_imageSizeY.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // integerInput_imageHeight
            // 
            // 
            // 
            // 
            this.integerInput_imageHeight.AllowEmptyState = false;
            this.integerInput_imageHeight.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_imageHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_imageHeight.ButtonFreeText.Checked = true;
            this.integerInput_imageHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_imageHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_imageHeight.FreeTextEntryMode = true;
            this.integerInput_imageHeight.Location = new System.Drawing.Point(113, 26);
            this.integerInput_imageHeight.MaxValue = 200;
            this.integerInput_imageHeight.MinValue = 1;
            this.integerInput_imageHeight.Name = "integerInput_imageHeight";
            this.integerInput_imageHeight.ShowUpDown = true;
            this.integerInput_imageHeight.Size = new System.Drawing.Size(58, 23);
            this.integerInput_imageHeight.TabIndex = 40;
            this.integerInput_imageHeight.Value = 1;
            this.integerInput_imageHeight.ValueChanged += new System.EventHandler(this.IntegerInputImageHeightValueChanged);
            // 
            // labelX_imageSizeX
            // 
            // 
            // 
            // 
            this.labelX_imageSizeX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_imageSizeX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_imageSizeX.Location = new System.Drawing.Point(4, -2);
            this.labelX_imageSizeX.Name = "labelX_imageSizeX";
            this.labelX_imageSizeX.Size = new System.Drawing.Size(102, 23);
            this.labelX_imageSizeX.TabIndex = 14;
            this.labelX_imageSizeX.Text = "Width";
            this.labelX_imageSizeX.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX_CreateImageList
            // 
            this.buttonX_CreateImageList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_CreateImageList.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_CreateImageList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_CreateImageList.Location = new System.Drawing.Point(373, 244);
            this.buttonX_CreateImageList.Name = "buttonX_CreateImageList";
            this.buttonX_CreateImageList.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_CreateImageList.Size = new System.Drawing.Size(117, 39);
            this.buttonX_CreateImageList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_CreateImageList.TabIndex = 18;
            this.buttonX_CreateImageList.Text = "Edit List...";
            this.buttonX_CreateImageList.TextColor = System.Drawing.Color.Black;
            this.buttonX_CreateImageList.Tooltip = "Create an image selection list";
            this.buttonX_CreateImageList.Click += new System.EventHandler(this.ButtonXImagesShapeListClick);
            this.buttonX_CreateImageList.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // pictureBox_imageSelected
            // 
            this.pictureBox_imageSelected.BackColor = System.Drawing.Color.White;
            this.pictureBox_imageSelected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_imageSelected.Location = new System.Drawing.Point(373, 176);
            this.pictureBox_imageSelected.Name = "pictureBox_imageSelected";
            this.pictureBox_imageSelected.Size = new System.Drawing.Size(170, 64);
            this.pictureBox_imageSelected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_imageSelected.TabIndex = 41;
            this.pictureBox_imageSelected.TabStop = false;
            // 
            // superTabItem_LayoutImage
            // 
            this.superTabItem_LayoutImage.AttachedControl = this.superTabControlPanel_LayoutImage;
            this.superTabItem_LayoutImage.GlobalItem = false;
            this.superTabItem_LayoutImage.Name = "superTabItem_LayoutImage";
            this.superTabItem_LayoutImage.Text = "Image";
            // 
            // superTabControlPanel_LayoutShape
            // 
            this.superTabControlPanel_LayoutShape.Controls.Add(this.labelX_shapeType);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.labelX_ShapeColor);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.comboBoxEx_shapeColor);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.labelX_shapeName);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.textBoxX_shapeComponentName);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.checkBoxX_shapeHideByDefault);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.comboBoxEx_Shape);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.buttonX_createShapeList);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.integerInput_shapeLineThickness);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.labelX_shapeLineThickness);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.checkBoxX_shapeProvideShowHide);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.checkBoxX_shapeFill);
            this.superTabControlPanel_LayoutShape.Controls.Add(this.groupPanel_ShapeSize);
            this.superTabControlPanel_LayoutShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel_LayoutShape.Location = new System.Drawing.Point(0, 15);
            this.superTabControlPanel_LayoutShape.Name = "superTabControlPanel_LayoutShape";
            this.superTabControlPanel_LayoutShape.Size = new System.Drawing.Size(560, 344);
            this.superTabControlPanel_LayoutShape.TabIndex = 4;
            this.superTabControlPanel_LayoutShape.TabItem = this.superTabItem_LayoutShape;
            this.superTabControlPanel_LayoutShape.Visible = false;
            // 
            // labelX_shapeType
            // 
            // 
            // 
            // 
            this.labelX_shapeType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_shapeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_shapeType.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_shapeType.Location = new System.Drawing.Point(1, 49);
            this.labelX_shapeType.Name = "labelX_shapeType";
            this.labelX_shapeType.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_shapeType.Size = new System.Drawing.Size(84, 23);
            this.labelX_shapeType.TabIndex = 2;
            this.labelX_shapeType.Text = "Type";
            this.labelX_shapeType.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_shapeType.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // labelX_ShapeColor
            // 
            // 
            // 
            // 
            this.labelX_ShapeColor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_ShapeColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_ShapeColor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_ShapeColor.Location = new System.Drawing.Point(0, 182);
            this.labelX_ShapeColor.Name = "labelX_ShapeColor";
            this.labelX_ShapeColor.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_ShapeColor.Size = new System.Drawing.Size(84, 23);
            this.labelX_ShapeColor.TabIndex = 6;
            this.labelX_ShapeColor.Text = "Color";
            this.labelX_ShapeColor.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_ShapeColor.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // comboBoxEx_shapeColor
            // 
            this.comboBoxEx_shapeColor.DisplayMember = "Text";
            this.comboBoxEx_shapeColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_shapeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_shapeColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEx_shapeColor.FormattingEnabled = true;
            this.comboBoxEx_shapeColor.ItemHeight = 20;
            this.comboBoxEx_shapeColor.Location = new System.Drawing.Point(90, 182);
            this.comboBoxEx_shapeColor.Name = "comboBoxEx_shapeColor";
            this.comboBoxEx_shapeColor.Size = new System.Drawing.Size(224, 26);
            this.comboBoxEx_shapeColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_shapeColor.TabIndex = 39;
            this.comboBoxEx_shapeColor.SelectedIndexChanged += new System.EventHandler(this.ComboBoxExShapeColorSelectedIndexChanged);
            // 
            // labelX_shapeName
            // 
            // 
            // 
            // 
            this.labelX_shapeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_shapeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_shapeName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_shapeName.Location = new System.Drawing.Point(3, 14);
            this.labelX_shapeName.Name = "labelX_shapeName";
            this.labelX_shapeName.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_shapeName.Size = new System.Drawing.Size(84, 23);
            this.labelX_shapeName.TabIndex = 36;
            this.labelX_shapeName.Text = "Name";
            this.labelX_shapeName.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_shapeName.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // textBoxX_shapeComponentName
            // 
            // 
            // 
            // 
            this.textBoxX_shapeComponentName.Border.Class = "TextBoxBorder";
            this.textBoxX_shapeComponentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_shapeComponentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_shapeComponentName.Location = new System.Drawing.Point(90, 10);
            this.textBoxX_shapeComponentName.Name = "textBoxX_shapeComponentName";
            this.textBoxX_shapeComponentName.Size = new System.Drawing.Size(271, 29);
            this.textBoxX_shapeComponentName.TabIndex = 33;
            this.textBoxX_shapeComponentName.WatermarkColor = System.Drawing.Color.LightSalmon;
            this.textBoxX_shapeComponentName.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_shapeComponentName.WatermarkText = "Component name...";
            this.textBoxX_shapeComponentName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxXComponentNameKeyDown);
            this.textBoxX_shapeComponentName.Leave += new System.EventHandler(this.TextBoxXComponentNameLeave);
            // 
            // checkBoxX_shapeHideByDefault
            // 
            // 
            // 
            // 
            this.checkBoxX_shapeHideByDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_shapeHideByDefault.FocusCuesEnabled = false;
            this.checkBoxX_shapeHideByDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX_shapeHideByDefault.Location = new System.Drawing.Point(113, 274);
            this.checkBoxX_shapeHideByDefault.Name = "checkBoxX_shapeHideByDefault";
            this.checkBoxX_shapeHideByDefault.Size = new System.Drawing.Size(231, 23);
            this.checkBoxX_shapeHideByDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_shapeHideByDefault.TabIndex = 32;
            this.checkBoxX_shapeHideByDefault.Text = "Hide item by default";
            this.checkBoxX_shapeHideByDefault.CheckedChanged += new System.EventHandler(this.CheckBoxXShapeHideByDefaultCheckedChanged);
            this.checkBoxX_shapeHideByDefault.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);
            // 
            // comboBoxEx_Shape
            // 
            this.comboBoxEx_Shape.DisplayMember = "Text";
            this.comboBoxEx_Shape.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_Shape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_Shape.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEx_Shape.FormattingEnabled = true;
            this.comboBoxEx_Shape.ItemHeight = 20;
            this.comboBoxEx_Shape.Location = new System.Drawing.Point(91, 47);
            this.comboBoxEx_Shape.Name = "comboBoxEx_Shape";
            this.comboBoxEx_Shape.Size = new System.Drawing.Size(224, 26);
            this.comboBoxEx_Shape.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_Shape.TabIndex = 34;
            this.comboBoxEx_Shape.SelectedIndexChanged += new System.EventHandler(this.ComboBoxExShapeSelectedIndexChanged);
            // 
            // buttonX_createShapeList
            // 
            this.buttonX_createShapeList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_createShapeList.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_createShapeList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_createShapeList.Location = new System.Drawing.Point(373, 244);
            this.buttonX_createShapeList.Name = "buttonX_createShapeList";
            this.buttonX_createShapeList.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_createShapeList.Size = new System.Drawing.Size(117, 39);
            this.buttonX_createShapeList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_createShapeList.TabIndex = 18;
            this.buttonX_createShapeList.Text = "Edit List...";
            this.buttonX_createShapeList.TextColor = System.Drawing.Color.Black;
            this.buttonX_createShapeList.Tooltip = "Create a color selection list";
            this.buttonX_createShapeList.Click += new System.EventHandler(this.ButtonXImagesShapeListClick);
            this.buttonX_createShapeList.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // integerInput_shapeLineThickness
            // 
            // 
            // 
            // 
            this.integerInput_shapeLineThickness.AllowEmptyState = false;
            this.integerInput_shapeLineThickness.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_shapeLineThickness.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_shapeLineThickness.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_shapeLineThickness.ButtonFreeText.Checked = true;
            this.integerInput_shapeLineThickness.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_shapeLineThickness.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_shapeLineThickness.FreeTextEntryMode = true;
            this.integerInput_shapeLineThickness.Location = new System.Drawing.Point(90, 216);
            this.integerInput_shapeLineThickness.MaxValue = 20;
            this.integerInput_shapeLineThickness.MinValue = 1;
            this.integerInput_shapeLineThickness.Name = "integerInput_shapeLineThickness";
            this.integerInput_shapeLineThickness.ShowUpDown = true;
            this.integerInput_shapeLineThickness.Size = new System.Drawing.Size(54, 24);
            this.integerInput_shapeLineThickness.TabIndex = 40;
            this.integerInput_shapeLineThickness.Value = 1;
            this.integerInput_shapeLineThickness.ValueChanged += new System.EventHandler(this.IntegerInputShapeLineThicknessValueChanged);
            // 
            // labelX_shapeLineThickness
            // 
            // 
            // 
            // 
            this.labelX_shapeLineThickness.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_shapeLineThickness.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_shapeLineThickness.Location = new System.Drawing.Point(150, 216);
            this.labelX_shapeLineThickness.Name = "labelX_shapeLineThickness";
            this.labelX_shapeLineThickness.Size = new System.Drawing.Size(160, 25);
            this.labelX_shapeLineThickness.TabIndex = 12;
            this.labelX_shapeLineThickness.Text = "Line Thickness";
            this.labelX_shapeLineThickness.WordWrap = true;
            // 
            // checkBoxX_shapeProvideShowHide
            // 
            // 
            // 
            // 
            this.checkBoxX_shapeProvideShowHide.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_shapeProvideShowHide.FocusCuesEnabled = false;
            this.checkBoxX_shapeProvideShowHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX_shapeProvideShowHide.Location = new System.Drawing.Point(90, 248);
            this.checkBoxX_shapeProvideShowHide.Name = "checkBoxX_shapeProvideShowHide";
            this.checkBoxX_shapeProvideShowHide.Size = new System.Drawing.Size(254, 23);
            this.checkBoxX_shapeProvideShowHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_shapeProvideShowHide.TabIndex = 24;
            this.checkBoxX_shapeProvideShowHide.Text = "Provide Show/Hide Checkbox";
            this.checkBoxX_shapeProvideShowHide.CheckedChanged += new System.EventHandler(this.CheckBoxXShapeProvideShowHideCheckedChanged);
            this.checkBoxX_shapeProvideShowHide.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);
            // 
            // checkBoxX_shapeFill
            // 
            // 
            // 
            // 
            this.checkBoxX_shapeFill.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_shapeFill.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX_shapeFill.Location = new System.Drawing.Point(330, 183);
            this.checkBoxX_shapeFill.Name = "checkBoxX_shapeFill";
            this.checkBoxX_shapeFill.Size = new System.Drawing.Size(129, 23);
            this.checkBoxX_shapeFill.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_shapeFill.TabIndex = 38;
            this.checkBoxX_shapeFill.Text = "Fill";
            this.checkBoxX_shapeFill.CheckedChanged += new System.EventHandler(this.CheckBoxXShapeFillCheckedChanged);
            // 
            // groupPanel_ShapeSize
            // 
            this.groupPanel_ShapeSize.BackColor = System.Drawing.Color.White;
            this.groupPanel_ShapeSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanel_ShapeSize.Controls.Add(this.integerInput_shapeSizeX);
            this.groupPanel_ShapeSize.Controls.Add(this.labelX_shapeSizeY);
            this.groupPanel_ShapeSize.Controls.Add(this.integerInput_shapeSizeY);
            this.groupPanel_ShapeSize.Controls.Add(this.labelX_shapeSizeX);
            this.groupPanel_ShapeSize.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_ShapeSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel_ShapeSize.Location = new System.Drawing.Point(90, 82);
            this.groupPanel_ShapeSize.Name = "groupPanel_ShapeSize";
            this.groupPanel_ShapeSize.Size = new System.Drawing.Size(260, 90);
            // 
            // 
            // 
            this.groupPanel_ShapeSize.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel_ShapeSize.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(189)))), ((int)(((byte)(194)))), ((int)(((byte)(201)))));
            this.groupPanel_ShapeSize.Style.BackColorGradientAngle = 90;
            this.groupPanel_ShapeSize.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_ShapeSize.Style.BorderBottomWidth = 1;
            this.groupPanel_ShapeSize.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel_ShapeSize.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_ShapeSize.Style.BorderLeftWidth = 1;
            this.groupPanel_ShapeSize.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_ShapeSize.Style.BorderRightWidth = 1;
            this.groupPanel_ShapeSize.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_ShapeSize.Style.BorderTopWidth = 1;
            this.groupPanel_ShapeSize.Style.CornerDiameter = 4;
            this.groupPanel_ShapeSize.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_ShapeSize.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel_ShapeSize.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_ShapeSize.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_ShapeSize.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_ShapeSize.TabIndex = 35;
            this.groupPanel_ShapeSize.Text = "Size";
            // 
            // integerInput_shapeSizeX
            // 
            // 
            // 
            // 
            this.integerInput_shapeSizeX.AllowEmptyState = false;
            this.integerInput_shapeSizeX.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_shapeSizeX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_shapeSizeX.ButtonFreeText.Checked = true;
            this.integerInput_shapeSizeX.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_shapeSizeX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_shapeSizeX.FreeTextEntryMode = true;
            this.integerInput_shapeSizeX.Location = new System.Drawing.Point(113, 0);
            this.integerInput_shapeSizeX.MaxValue = 260;
            this.integerInput_shapeSizeX.MinValue = 1;
            this.integerInput_shapeSizeX.Name = "integerInput_shapeSizeX";
            this.integerInput_shapeSizeX.ShowUpDown = true;
            this.integerInput_shapeSizeX.Size = new System.Drawing.Size(58, 23);
            this.integerInput_shapeSizeX.TabIndex = 39;
            this.integerInput_shapeSizeX.Value = 1;
            this.integerInput_shapeSizeX.ValueChanged += new System.EventHandler(this.IntegerInputShapeSizeXValueChanged);
            // 
            // labelX_shapeSizeY
            // 
            // 
            // 
            // 
            this.labelX_shapeSizeY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_shapeSizeY.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_shapeSizeY.Location = new System.Drawing.Point(4, 25);
            this.labelX_shapeSizeY.Name = "labelX_shapeSizeY";
            this.labelX_shapeSizeY.Size = new System.Drawing.Size(102, 23);
            this.labelX_shapeSizeY.TabIndex = 15;
            this.labelX_shapeSizeY.Text = "Height";
            this.labelX_shapeSizeY.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // integerInput_shapeSizeY
            // 
            // 
            // 
            // 
            this.integerInput_shapeSizeY.AllowEmptyState = false;
            this.integerInput_shapeSizeY.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_shapeSizeY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_shapeSizeY.ButtonFreeText.Checked = true;
            this.integerInput_shapeSizeY.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_shapeSizeY.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        #endregion

        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.PanelEx panelEx_top;
        private DevComponents.DotNetBar.ButtonX buttonX_ExportTemplate;
        private DevComponents.DotNetBar.ButtonX buttonX_Preview;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel_moreTemplateButtons;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExCassetteType;
        private CassetteTypesSource cassetteTypesSource1;
        private DevComponents.DotNetBar.ButtonX buttonX_DeleteTemplate;
        private DevComponents.DotNetBar.LabelX labelXTypeOffsetLabel;
        private DevComponents.DotNetBar.ButtonX buttonX_SaveAsTemplate;
        private DevComponents.Editors.IntegerInput integerInputCassetteTypeOffset;
        private DevComponents.Editors.IntegerInput integerInput_templateNumber;
        private SvgComponents.SvgPictureBox svgPictureBox1;
        private DevComponents.DotNetBar.ButtonX buttonX_Settings;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_Template;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX_NewTemplate;
        private System.Windows.Forms.RadioButton radioButtonCassettePrinter;
        private System.Windows.Forms.RadioButton radioButtonSlidePrinter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_TemplateName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_scroll;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl_Main;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel_MainLayout;
        private DevComponents.DotNetBar.SuperTabControl superTabControl_ComponentLayouts;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel_LayoutText;
        private DevComponents.DotNetBar.LabelX labelX_MaxValue;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_Anchor;
        private System.Windows.Forms.RadioButton radioButton_AnchorCenter;
        private System.Windows.Forms.RadioButton radioButton_AnchorLeft;
        private System.Windows.Forms.RadioButton radioButton_AnchorRight;
        private DevComponents.Editors.IntegerInput integerInput_MaxNumber;
        private DevComponents.Editors.IntegerInput integerInput_MinNumber;
        private DevComponents.DotNetBar.LabelX labelX_MinValue;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_ZeroPad;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_IncrementingNumber;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_dateFormat;
        private FontComboBox comboBox_FontList;
        private DevComponents.DotNetBar.LabelX labelX_textName;
        private DevComponents.DotNetBar.LabelX labelX_displayText;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_tSpan;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_textComponentName;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_textHideByDefault;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_textBold;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_textProvideShowHide;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_HideAlways;
        private DevComponents.Editors.IntegerInput integerInput_FontSize;
        private DevComponents.DotNetBar.ButtonX buttonX_CreateTextList;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_FontColor;
        private DevComponents.DotNetBar.LabelX labelX_FontColor;
        private DevComponents.DotNetBar.LabelX labelX_FontSize;
        private DevComponents.DotNetBar.LabelX labelX_FontName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_TextType;
        private DevComponents.DotNetBar.LabelX labelX_textType;
        private DevComponents.DotNetBar.LabelX labelX_MaxCharacters;
        private DevComponents.DotNetBar.LabelX labelX_DateFormat;
        private DevComponents.Editors.IntegerInput integerInput_MaxCharacters;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_LayoutText;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel_LayoutBarcode;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_Rectangular2D;
        private DevComponents.DotNetBar.LabelX labelXPixels;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExBarcodeSize;
        private DevComponents.Editors.IntegerInput integerInput_moduleWidth;
        private DevComponents.DotNetBar.LabelX labelXBarcodeSize;
        private DevComponents.DotNetBar.LabelX labelXModuleWidth;
        private DevComponents.DotNetBar.LabelX labelX_barcodeName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_barcodeComponentName;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_BarcodeSize;
        private DevComponents.Editors.IntegerInput integerInput_barcodeWidth;
        private DevComponents.DotNetBar.LabelX labelX_barcodeSizeY;
        private DevComponents.Editors.IntegerInput integerInput_barcodeHeight;
        private DevComponents.DotNetBar.LabelX labelX_barcodeSizeX;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_barcodeType;
        private DevComponents.DotNetBar.LabelX labelX_barcodeType;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_LayoutBarcode;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel_LayoutImage;
        private DevComponents.DotNetBar.LabelX labelX_imageName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_imageComponentName;
        private DevComponents.DotNetBar.ButtonX buttonX_imageSelectAnother;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_imageHideByDefault;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_imageProvideShowHide;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_ImageSize;
        private DevComponents.Editors.IntegerInput integerInput_imageWidth;
        private DevComponents.DotNetBar.LabelX labelX_imageSizeY;
        private DevComponents.Editors.IntegerInput integerInput_imageHeight;
        private DevComponents.DotNetBar.LabelX labelX_imageSizeX;
        private DevComponents.DotNetBar.ButtonX buttonX_CreateImageList;
        private System.Windows.Forms.PictureBox pictureBox_imageSelected;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_LayoutImage;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel_LayoutShape;
        private DevComponents.DotNetBar.LabelX labelX_shapeType;
        private DevComponents.DotNetBar.LabelX labelX_ShapeColor;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_shapeColor;
        private DevComponents.DotNetBar.LabelX labelX_shapeName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_shapeComponentName;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_shapeHideByDefault;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_Shape;
        private DevComponents.DotNetBar.ButtonX buttonX_createShapeList;
        private DevComponents.Editors.IntegerInput integerInput_shapeLineThickness;
        private DevComponents.DotNetBar.LabelX labelX_shapeLineThickness;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_shapeProvideShowHide;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_shapeFill;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_ShapeSize;
        private DevComponents.Editors.IntegerInput integerInput_shapeSizeX;
        private DevComponents.DotNetBar.LabelX labelX_shapeSizeY;
        private DevComponents.Editors.IntegerInput integerInput_shapeSizeY;
        private DevComponents.DotNetBar.LabelX labelX_shapeSizeX;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_LayoutShape;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_IncrementingImageList;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewEx_imagesList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevComponents.DotNetBar.LabelX labelX_imagesListTitle;
        private DevComponents.DotNetBar.PanelEx panelEx_imagesListCopiesSlideType;
        private DevComponents.DotNetBar.LabelX labelX_imagesListCopies;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_imagesListSlideType;
        private DevComponents.Editors.IntegerInput integerInput_imagesListCopies;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX labelX_imagesListSetCopies;
        private System.Windows.Forms.ComboBox comboBox_shapesListColors;
        private System.Windows.Forms.ComboBox comboBox_imagesList;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_imagesListSetCopies;
        private DevComponents.DotNetBar.ButtonX buttonX_imagesListAddItem;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_imagesListName;
        private DevComponents.DotNetBar.ButtonX buttonX_imagesListBack;
        private DevComponents.DotNetBar.ButtonX buttonX_imagesListDeleteItem;
        private DevComponents.DotNetBar.ButtonX buttonX_imagesListMoveUp;
        private DevComponents.DotNetBar.ButtonX buttonX_imagesListMoveDown;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_LayoutImagesList;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel_LayoutCreateList;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_IncrementingTextList;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_textListAllowUserEdit;
        private DevComponents.DotNetBar.LabelX labelX_textListTitle;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX_TextList;
        private DevComponents.DotNetBar.PanelEx panelEx_textListCopiesSlideType;
        private DevComponents.DotNetBar.LabelX labelX_textListCopies;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_textListSlideType;
        private DevComponents.Editors.IntegerInput integerInput_textListCopies;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_AddOption;
        private DevComponents.DotNetBar.LabelX labelX_textListSetCopies;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_textListSetCopies;
        private DevComponents.DotNetBar.ButtonX buttonX_TextListAddItem;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_TextListText;
        private DevComponents.DotNetBar.ButtonX buttonX_textListBack;
        private DevComponents.DotNetBar.ButtonX buttonX_textListDeleteItem;
        private DevComponents.DotNetBar.ButtonX buttonX_textListMoveUp;
        private DevComponents.DotNetBar.ButtonX buttonX_textListMoveDown;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_LayoutTextList;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_MainLayout;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel_MainInputOutput;
        private DevComponents.DotNetBar.LabelX labelX_NoInputOutputItems;
        private DevComponents.DotNetBar.ButtonX buttonX_AddBarcodeInPlaceHolder;
        private DevComponents.DotNetBar.LabelX labelX_LogTitle;
        private DevComponents.DotNetBar.LabelX labelX_InputFieldTitle;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX_LogList;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX_BarcodeInList;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX_BarcodeOutList;
        private DevComponents.DotNetBar.LabelX labelX_OutputBarcodeTitle;
        private DevComponents.DotNetBar.ButtonX buttonX_logListDeleteItem;
        private DevComponents.DotNetBar.ButtonX buttonX_AddLog;
        private DevComponents.DotNetBar.ButtonX buttonX_logListMoveUp;
        private DevComponents.DotNetBar.ButtonX buttonX_logListMoveDown;
        private DevComponents.DotNetBar.ButtonX buttonX_barcodeOutListDeleteItem;
        private DevComponents.DotNetBar.ButtonX buttonX_barcodeInListDeleteItem;
        private DevComponents.DotNetBar.ButtonX buttonX_AddBarcodeOutput;
        private DevComponents.DotNetBar.ButtonX buttonX_AddBarcodeInput;
        private DevComponents.DotNetBar.ButtonX buttonX_barcodeInListMoveUp;
        private DevComponents.DotNetBar.ButtonX buttonX_barcodeOutListMoveUp;
        private DevComponents.DotNetBar.ButtonX buttonX_barcodeInListMoveDown;
        private DevComponents.DotNetBar.ButtonX buttonX_barcodeOutListMoveDown;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_MainInputOutput;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_LocationScroll;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_LocX;
        private DevComponents.DotNetBar.VScrollBarAdv vScrollBarAdv_locationY;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_LocY;
        private DevComponents.DotNetBar.ScrollBar.HScrollBarAdv hScrollBarAdv_locationX;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_LayoutCreateShapeList;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewEx_Components;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private DevComponents.DotNetBar.PanelEx panelEx_NoComponents_withPrintBar;
        private DevComponents.DotNetBar.LabelX labelX_noComponents_withPrintBar;
        private DevComponents.DotNetBar.ButtonX buttonX_componentDelete;
        private DevComponents.DotNetBar.ButtonX buttonX_AddBarcode;
        private DevComponents.DotNetBar.ButtonX buttonX_AddImage;
        private DevComponents.DotNetBar.ButtonX buttonX_AddShape;
        private DevComponents.DotNetBar.ButtonX buttonX_AddText;
        private DevComponents.DotNetBar.ButtonX buttonX_componentMoveUp;
        private DevComponents.DotNetBar.ButtonX buttonX_componentMoveDown;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolTip toolTip_checkBoxX_HideAlways;
        private DevComponents.DotNetBar.SuperTooltip superTooltip_templateNumber;
        private DevComponents.DotNetBar.LabelX labelX_Components;
        private DevComponents.DotNetBar.PanelEx panelEx_bottom;
        private DevComponents.DotNetBar.PanelEx panelEx_logo;
        private DevComponents.DotNetBar.PanelEx panelEx_middle;
        private System.Windows.Forms.ToolTip toolTip_minNumber;
        private System.Windows.Forms.ToolTip toolTip_maxNumber;
        private System.Windows.Forms.ToolTip toolTip_incrementingNumber;
        private System.Windows.Forms.ToolTip toolTip_zeroPad;
    }
}
