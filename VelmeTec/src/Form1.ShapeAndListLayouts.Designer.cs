using System.Windows.Forms;

namespace VelmeTec
{
    public partial class Form1 : Form
    {

        #region SHAPE LAYOUT TAB CODE
        /// <summary>
        /// Sets up the shape, image-list and text-list tabs; default copies range 1–999.
        /// </summary>
        void InitializeShapeAndListLayouts()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 =
                new System.Windows.Forms.DataGridViewCellStyle();
            
            this.integerInput_shapeSizeY.FreeTextEntryMode = true;
            this.integerInput_shapeSizeY.Location = new System.Drawing.Point(113, 26);
            this.integerInput_shapeSizeY.MaxValue = 200;
            this.integerInput_shapeSizeY.MinValue = 1;
            this.integerInput_shapeSizeY.Name = "integerInput_shapeSizeY";
            this.integerInput_shapeSizeY.ShowUpDown = true;
            this.integerInput_shapeSizeY.Size = new System.Drawing.Size(58, 23);
            this.integerInput_shapeSizeY.TabIndex = 40;
            this.integerInput_shapeSizeY.Value = 1;
            this.integerInput_shapeSizeY.ValueChanged += new System.EventHandler(this.IntegerInputShapeSizeYValueChanged);

            // 
            // labelX_shapeSizeX
            // 
            this.labelX_shapeSizeX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_shapeSizeX.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_shapeSizeX.Location = new System.Drawing.Point(4, -2);
            this.labelX_shapeSizeX.Name = "labelX_shapeSizeX";
            this.labelX_shapeSizeX.Size = new System.Drawing.Size(102, 23);
            this.labelX_shapeSizeX.TabIndex = 14;
            this.labelX_shapeSizeX.Text = "Width";
            this.labelX_shapeSizeX.TextAlignment = System.Drawing.StringAlignment.Far;

            // 
            // superTabItem_LayoutShape
            // 
            this.superTabItem_LayoutShape.AttachedControl = this.superTabControlPanel_LayoutShape;
            this.superTabItem_LayoutShape.GlobalItem = false;
            this.superTabItem_LayoutShape.Name = "superTabItem_LayoutShape";
            this.superTabItem_LayoutShape.Text = "Shape";

            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.checkBoxX_IncrementingImageList);
            this.superTabControlPanel1.Controls.Add(this.listViewEx_imagesList);
            this.superTabControlPanel1.Controls.Add(this.labelX_imagesListTitle);
            this.superTabControlPanel1.Controls.Add(this.panelEx_imagesListCopiesSlideType);
            this.superTabControlPanel1.Controls.Add(this.groupPanel3);
            this.superTabControlPanel1.Controls.Add(this.buttonX_imagesListBack);
            this.superTabControlPanel1.Controls.Add(this.buttonX_imagesListDeleteItem);
            this.superTabControlPanel1.Controls.Add(this.buttonX_imagesListMoveUp);
            this.superTabControlPanel1.Controls.Add(this.buttonX_imagesListMoveDown);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 15);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(560, 344);
            this.superTabControlPanel1.TabIndex = 3;
            this.superTabControlPanel1.TabItem = this.superTabItem_LayoutImagesList;
            this.superTabControlPanel1.Visible = false;

            this.checkBoxX_IncrementingImageList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_IncrementingImageList.FocusCuesEnabled = false;
            this.checkBoxX_IncrementingImageList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F,
                                                            System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                            ((byte)(0)));
            this.checkBoxX_IncrementingImageList.Location = new System.Drawing.Point(260, 285);
            this.checkBoxX_IncrementingImageList.Name = "checkBoxX_IncrementingImageList";
            this.checkBoxX_IncrementingImageList.Size = new System.Drawing.Size(293, 23);
            this.checkBoxX_IncrementingImageList.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.checkBoxX_IncrementingImageList.TabIndex = 111;
            this.checkBoxX_IncrementingImageList.Text = "Increment with each print";
            this.checkBoxX_IncrementingImageList.Visible = false;
            this.checkBoxX_IncrementingImageList.CheckedChanged += new System.EventHandler(this.checkBoxX_IncrementingImageList_CheckedChanged);

            // 
            // listViewEx_imagesList
            // 
            this.listViewEx_imagesList.AutoArrange = false;
            // 
            // 
            // 
            this.listViewEx_imagesList.Border.Class = "ListViewBorder";
            this.listViewEx_imagesList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewEx_imagesList.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.None;
            this.listViewEx_imagesList.ColumnHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F,
                                                                  System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                  ((byte)(0)));
            this.listViewEx_imagesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewEx_imagesList.DisabledBackColor = System.Drawing.Color.Empty;
            this.listViewEx_imagesList.FocusCuesEnabled = false;
            this.listViewEx_imagesList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F,
                                                                       System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                       ((byte)(0)));
            this.listViewEx_imagesList.FullRowSelect = true;
            this.listViewEx_imagesList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEx_imagesList.LabelWrap = false;
            this.listViewEx_imagesList.Location = new System.Drawing.Point(245, 31);
            this.listViewEx_imagesList.MultiSelect = false;
            this.listViewEx_imagesList.Name = "listViewEx_imagesList";
            this.listViewEx_imagesList.ShowGroups = false;
            this.listViewEx_imagesList.Size = new System.Drawing.Size(308, 190);
            this.listViewEx_imagesList.TabIndex = 107;
            this.listViewEx_imagesList.UseCompatibleStateImageBehavior = false;
            this.listViewEx_imagesList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 167;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 75;
            // 
            // labelX_imagesListTitle
            // 
            this.labelX_imagesListTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_imagesListTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                                                                       System.Drawing.GraphicsUnit.Point,
                                                                       ((byte)(0)));
            this.labelX_imagesListTitle.Location = new System.Drawing.Point(253, 7);
            this.labelX_imagesListTitle.Name = "labelX_imagesListTitle";
            this.labelX_imagesListTitle.Size = new System.Drawing.Size(284, 23);
            this.labelX_imagesListTitle.TabIndex = 105;
            this.labelX_imagesListTitle.Text = "Images List";
            this.labelX_imagesListTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX_imagesListTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // panelEx_imagesListCopiesSlideType
            // 
            this.panelEx_imagesListCopiesSlideType.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_imagesListCopiesSlideType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx_imagesListCopiesSlideType.Controls.Add(this.labelX_imagesListCopies);
            this.panelEx_imagesListCopiesSlideType.Controls.Add(this.comboBoxEx_imagesListSlideType);
            this.panelEx_imagesListCopiesSlideType.Controls.Add(this.integerInput_imagesListCopies);
            this.panelEx_imagesListCopiesSlideType.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx_imagesListCopiesSlideType.Location = new System.Drawing.Point(26, 194);
            this.panelEx_imagesListCopiesSlideType.Name = "panelEx_imagesListCopiesSlideType";
            this.panelEx_imagesListCopiesSlideType.Size = new System.Drawing.Size(199, 71);
            // 
            // 
            // 
            this.panelEx_imagesListCopiesSlideType.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_imagesListCopiesSlideType.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx_imagesListCopiesSlideType.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))),
                                                              ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelEx_imagesListCopiesSlideType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx_imagesListCopiesSlideType.Style.BorderColor.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx_imagesListCopiesSlideType.Style.ForeColor.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx_imagesListCopiesSlideType.Style.GradientAngle = 90;
            this.panelEx_imagesListCopiesSlideType.TabIndex = 27;
            this.panelEx_imagesListCopiesSlideType.Visible = false;
            // 
            // labelX_imagesListCopies
            // 
            this.labelX_imagesListCopies.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_imagesListCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelX_imagesListCopies.Location = new System.Drawing.Point(9, 8);
            this.labelX_imagesListCopies.Name = "labelX_imagesListCopies";
            this.labelX_imagesListCopies.Size = new System.Drawing.Size(123, 23);
            this.labelX_imagesListCopies.TabIndex = 28;
            this.labelX_imagesListCopies.Text = "Default Copies";
            this.labelX_imagesListCopies.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_imagesListCopies.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // comboBoxEx_imagesListSlideType
            // 
            this.comboBoxEx_imagesListSlideType.DisplayMember = "Text";
            this.comboBoxEx_imagesListSlideType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_imagesListSlideType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_imagesListSlideType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBoxEx_imagesListSlideType.FormattingEnabled = true;
            this.comboBoxEx_imagesListSlideType.ItemHeight = 20;
            this.comboBoxEx_imagesListSlideType.Location = new System.Drawing.Point(12, 36);
            this.comboBoxEx_imagesListSlideType.Name = "comboBoxEx_imagesListSlideType";
            this.comboBoxEx_imagesListSlideType.Size = new System.Drawing.Size(175, 26);
            this.comboBoxEx_imagesListSlideType.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.comboBoxEx_imagesListSlideType.TabIndex = 27;
            // 
            // integerInput_imagesListCopies
            // 
            // 
            // 
            // 
            this.integerInput_imagesListCopies.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_imagesListCopies.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput_imagesListCopies.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_imagesListCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                                                        System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.integerInput_imagesListCopies.Location = new System.Drawing.Point(135, 9);
            this.integerInput_imagesListCopies.MaxValue = 999;
            this.integerInput_imagesListCopies.MinValue = 1;
            this.integerInput_imagesListCopies.Name = "integerInput_imagesListCopies";
            this.integerInput_imagesListCopies.ShowUpDown = true;
            this.integerInput_imagesListCopies.Size = new System.Drawing.Size(52, 23);
            this.integerInput_imagesListCopies.TabIndex = 26;
            this.integerInput_imagesListCopies.Value = 1;
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.White;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.labelX_imagesListSetCopies);
            this.groupPanel3.Controls.Add(this.comboBox_shapesListColors);
            this.groupPanel3.Controls.Add(this.comboBox_imagesList);
            this.groupPanel3.Controls.Add(this.checkBoxX_imagesListSetCopies);
            this.groupPanel3.Controls.Add(this.buttonX_imagesListAddItem);
            this.groupPanel3.Controls.Add(this.textBoxX_imagesListName);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Location = new System.Drawing.Point(10, 31);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(229, 163);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(189)))),
                                                 ((int)(((byte)(194)))), ((int)(((byte)(201)))));
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 22;
            // 
            // labelX_imagesListSetCopies
            // 
            this.labelX_imagesListSetCopies.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_imagesListSetCopies.Location = new System.Drawing.Point(33, 130);
            this.labelX_imagesListSetCopies.Name = "labelX_imagesListSetCopies";
            this.labelX_imagesListSetCopies.Size = new System.Drawing.Size(177, 30);
            this.labelX_imagesListSetCopies.TabIndex = 110;
            this.labelX_imagesListSetCopies.Text = "Set default copies && slide type";
            this.labelX_imagesListSetCopies.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX_imagesListSetCopies.WordWrap = true;

            this.comboBox_shapesListColors.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_shapesListColors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_shapesListColors.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.comboBox_shapesListColors.FormattingEnabled = true;
            this.comboBox_shapesListColors.ItemHeight = 32;
            this.comboBox_shapesListColors.Location = new System.Drawing.Point(11, 48);
            this.comboBox_shapesListColors.Name = "comboBox_shapesListColors";
            this.comboBox_shapesListColors.Size = new System.Drawing.Size(199, 38);
            this.comboBox_shapesListColors.TabIndex = 26;
            this.comboBox_shapesListColors.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxShapesListColorsDrawItem);

            // 
            // comboBox_imagesList
            // 
            this.comboBox_imagesList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_imagesList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_imagesList.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F);
            this.comboBox_imagesList.FormattingEnabled = true;
            this.comboBox_imagesList.ItemHeight = 32;
            this.comboBox_imagesList.Location = new System.Drawing.Point(11, 46);
            this.comboBox_imagesList.Name = "comboBox_imagesList";
            this.comboBox_imagesList.Size = new System.Drawing.Size(199, 38);
            this.comboBox_imagesList.TabIndex = 107;
            this.comboBox_imagesList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxImagesListDrawItem);
            // 
            // checkBoxX_imagesListSetCopies
            // 
            this.checkBoxX_imagesListSetCopies.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_imagesListSetCopies.FocusCuesEnabled = false;
            this.checkBoxX_imagesListSetCopies.Location = new System.Drawing.Point(11, 128);
            this.checkBoxX_imagesListSetCopies.Name = "checkBoxX_imagesListSetCopies";
            this.checkBoxX_imagesListSetCopies.Size = new System.Drawing.Size(209, 18);
            this.checkBoxX_imagesListSetCopies.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.checkBoxX_imagesListSetCopies.TabIndex = 105;
            this.checkBoxX_imagesListSetCopies.CheckedChanged += new System.EventHandler(this.CheckBoxXImagesListSetCopiesCheckedChanged);
            this.checkBoxX_imagesListSetCopies.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);

            // 
            // buttonX_imagesListAddItem
            // 
            this.buttonX_imagesListAddItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_imagesListAddItem.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_imagesListAddItem.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_imagesListAddItem.Image")));
            this.buttonX_imagesListAddItem.Location = new System.Drawing.Point(129, 91);
            this.buttonX_imagesListAddItem.Name = "buttonX_imagesListAddItem";
            this.buttonX_imagesListAddItem.Size = new System.Drawing.Size(81, 34);
            this.buttonX_imagesListAddItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_imagesListAddItem.TabIndex = 27;
            this.buttonX_imagesListAddItem.Click += new System.EventHandler(this.ButtonXImagesListAddItemClick);
            // 
            // textBoxX_imagesListName
            // 
            // 
            // 
            // 
            this.textBoxX_imagesListName.Border.Class = "TextBoxBorder";
            this.textBoxX_imagesListName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_imagesListName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxX_imagesListName.Location = new System.Drawing.Point(11, 11);
            this.textBoxX_imagesListName.Name = "textBoxX_imagesListName";
            this.textBoxX_imagesListName.Size = new System.Drawing.Size(199, 22);
            this.textBoxX_imagesListName.TabIndex = 25;
            this.textBoxX_imagesListName.WatermarkColor = System.Drawing.Color.LightSalmon;
            this.textBoxX_imagesListName.WatermarkText = "Type image name here...";
            this.textBoxX_imagesListName.WordWrap = false;
            this.textBoxX_imagesListName.TextChanged += new System.EventHandler(this.TextBoxXImagesListNameTextChanged);
            // 
            // buttonX_imagesListBack
            // 
            this.buttonX_imagesListBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_imagesListBack.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_imagesListBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                                                                       System.Drawing.FontStyle.Regular);
            this.buttonX_imagesListBack.Location = new System.Drawing.Point(24, 277);
            this.buttonX_imagesListBack.Name = "buttonX_imagesListBack";
            this.buttonX_imagesListBack.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_imagesListBack.Size = new System.Drawing.Size(87, 39);
            this.buttonX_imagesListBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_imagesListBack.TabIndex = 20;
            this.buttonX_imagesListBack.Text = "Properties";
            this.buttonX_imagesListBack.Click += new System.EventHandler(this.ButtonXImagesListBackClick);
            this.buttonX_imagesListBack.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // buttonX_imagesListDeleteItem
            // 
            this.buttonX_imagesListDeleteItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_imagesListDeleteItem.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_imagesListDeleteItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX_imagesListDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_imagesListDeleteItem.Image")));
            this.buttonX_imagesListDeleteItem.Location = new System.Drawing.Point(450, 232);
            this.buttonX_imagesListDeleteItem.Name = "buttonX_imagesListDeleteItem";
            this.buttonX_imagesListDeleteItem.Size = new System.Drawing.Size(36, 36);
            this.buttonX_imagesListDeleteItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_imagesListDeleteItem.TabIndex = 102;
            this.buttonX_imagesListDeleteItem.Click += new System.EventHandler(this.ButtonXImagesListDeleteItemClick);
            // 
            // buttonX_imagesListMoveUp
            // 
            this.buttonX_imagesListMoveUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_imagesListMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_imagesListMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX_imagesListMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_imagesListMoveUp.Image")));
            this.buttonX_imagesListMoveUp.Location = new System.Drawing.Point(349, 232);
            this.buttonX_imagesListMoveUp.Name = "buttonX_imagesListMoveUp";
            this.buttonX_imagesListMoveUp.Size = new System.Drawing.Size(36, 36);
            this.buttonX_imagesListMoveUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_imagesListMoveUp.TabIndex = 101;
            this.buttonX_imagesListMoveUp.Click += new System.EventHandler(this.ButtonXImagesListMoveUpClick);
            // 
            // buttonX_imagesListMoveDown
            // 
            this.buttonX_imagesListMoveDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_imagesListMoveDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_imagesListMoveDown.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX_imagesListMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_imagesListMoveDown.Image")));
            this.buttonX_imagesListMoveDown.Location = new System.Drawing.Point(307, 232);
            this.buttonX_imagesListMoveDown.Name = "buttonX_imagesListMoveDown";
            this.buttonX_imagesListMoveDown.Size = new System.Drawing.Size(36, 36);
            this.buttonX_imagesListMoveDown.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_imagesListMoveDown.TabIndex = 100;
            this.buttonX_imagesListMoveDown.Click += new System.EventHandler(this.ButtonXImagesListMoveDownClick);
            // 
            // superTabItem_LayoutImagesList
            // 
            this.superTabItem_LayoutImagesList.AttachedControl = this.superTabControlPanel1;
            this.superTabItem_LayoutImagesList.GlobalItem = false;
            this.superTabItem_LayoutImagesList.Name = "superTabItem_LayoutImagesList";
            this.superTabItem_LayoutImagesList.Text = "ShapeImageList";
            // 
            // superTabControlPanel_LayoutCreateList
            // 
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.checkBoxX_IncrementingTextList);
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.checkBoxX_textListAllowUserEdit);
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.labelX_textListTitle);
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.dataGridViewX_TextList);
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.panelEx_textListCopiesSlideType);
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.groupPanel_AddOption);
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.buttonX_textListBack);
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.buttonX_textListDeleteItem);
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.buttonX_textListMoveUp);
            this.superTabControlPanel_LayoutCreateList.Controls.Add(this.buttonX_textListMoveDown);
            this.superTabControlPanel_LayoutCreateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel_LayoutCreateList.Location = new System.Drawing.Point(0, 15);
            this.superTabControlPanel_LayoutCreateList.Name = "superTabControlPanel_LayoutCreateList";
            this.superTabControlPanel_LayoutCreateList.Size = new System.Drawing.Size(560, 344);
            this.superTabControlPanel_LayoutCreateList.TabIndex = 0;
            this.superTabControlPanel_LayoutCreateList.TabItem = this.superTabItem_LayoutTextList;
            this.superTabControlPanel_LayoutCreateList.Visible = false;

            this.checkBoxX_IncrementingTextList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_IncrementingTextList.FocusCuesEnabled = false;
            this.checkBoxX_IncrementingTextList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F,
                                                                     System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                     ((byte)(0)));
            this.checkBoxX_IncrementingTextList.Location = new System.Drawing.Point(260, 310);
            this.checkBoxX_IncrementingTextList.Name = "checkBoxX_IncrementingTextList";
            this.checkBoxX_IncrementingTextList.Size = new System.Drawing.Size(293, 23);
            this.checkBoxX_IncrementingTextList.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.checkBoxX_IncrementingTextList.TabIndex = 110;
            this.checkBoxX_IncrementingTextList.Text = "Increment with each print";
            this.checkBoxX_IncrementingTextList.CheckedChanged += new System.EventHandler(this.checkBoxX_IncrementingTextList_CheckedChanged);

            this.checkBoxX_textListAllowUserEdit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_textListAllowUserEdit.FocusCuesEnabled = false;
            this.checkBoxX_textListAllowUserEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F,
                                                                 System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                 ((byte)(0)));
            this.checkBoxX_textListAllowUserEdit.Location = new System.Drawing.Point(260, 281);
            this.checkBoxX_textListAllowUserEdit.Name = "checkBoxX_textListAllowUserEdit";
            this.checkBoxX_textListAllowUserEdit.Size = new System.Drawing.Size(293, 23);
            this.checkBoxX_textListAllowUserEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.checkBoxX_textListAllowUserEdit.TabIndex = 109;
            this.checkBoxX_textListAllowUserEdit.Text = "Allow users to edit";
            this.checkBoxX_textListAllowUserEdit.CheckedChanged += new System.EventHandler(this.CheckBoxXTextListAllowUserEditCheckedChanged);
            this.checkBoxX_textListAllowUserEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);

            this.labelX_textListTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_textListTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                                                                      System.Drawing.GraphicsUnit.Point,
                                                                      ((byte)(0)));
            this.labelX_textListTitle.Location = new System.Drawing.Point(253, 7);
            this.labelX_textListTitle.Name = "labelX_textListTitle";
            this.labelX_textListTitle.Size = new System.Drawing.Size(284, 23);
            this.labelX_textListTitle.TabIndex = 105;
            this.labelX_textListTitle.Text = "Text Options List";
            this.labelX_textListTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX_textListTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);

            this.dataGridViewX_TextList.AllowUserToAddRows = false;
            this.dataGridViewX_TextList.AllowUserToDeleteRows = false;
            this.dataGridViewX_TextList.AllowUserToOrderColumns = true;
            this.dataGridViewX_TextList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX_TextList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX_TextList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX_TextList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX_TextList.EnableHeadersVisualStyles = false;
            this.dataGridViewX_TextList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))),
                                                          ((int)(((byte)(229)))));
            this.dataGridViewX_TextList.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX_TextList.Location = new System.Drawing.Point(245, 32);
            this.dataGridViewX_TextList.MultiSelect = false;
            this.dataGridViewX_TextList.Name = "dataGridViewX_TextList";
            this.dataGridViewX_TextList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX_TextList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX_TextList.RowHeadersVisible = false;
            this.dataGridViewX_TextList.RowTemplate.Height = 24;
            this.dataGridViewX_TextList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewX_TextList.SelectAllSignVisible = false;
            this.dataGridViewX_TextList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX_TextList.ShowEditingIcon = false;
            this.dataGridViewX_TextList.Size = new System.Drawing.Size(300, 191);
            this.dataGridViewX_TextList.TabIndex = 104;

            this.panelEx_textListCopiesSlideType.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_textListCopiesSlideType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx_textListCopiesSlideType.Controls.Add(this.labelX_textListCopies);
            this.panelEx_textListCopiesSlideType.Controls.Add(this.comboBoxEx_textListSlideType);
            this.panelEx_textListCopiesSlideType.Controls.Add(this.integerInput_textListCopies);
            this.panelEx_textListCopiesSlideType.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx_textListCopiesSlideType.Location = new System.Drawing.Point(26, 175);
            this.panelEx_textListCopiesSlideType.Name = "panelEx_textListCopiesSlideType";
            this.panelEx_textListCopiesSlideType.Size = new System.Drawing.Size(199, 83);
            // 
            // 
            // 
            this.panelEx_textListCopiesSlideType.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_textListCopiesSlideType.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx_textListCopiesSlideType.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))),
                                                              ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelEx_textListCopiesSlideType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx_textListCopiesSlideType.Style.BorderColor.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx_textListCopiesSlideType.Style.ForeColor.ColorSchemePart =
                DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx_textListCopiesSlideType.Style.GradientAngle = 90;
            this.panelEx_textListCopiesSlideType.TabIndex = 27;
            this.panelEx_textListCopiesSlideType.Visible = false;

            this.labelX_textListCopies.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_textListCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelX_textListCopies.Location = new System.Drawing.Point(6, 14);
            this.labelX_textListCopies.Name = "labelX_textListCopies";
            this.labelX_textListCopies.Size = new System.Drawing.Size(125, 23);
            this.labelX_textListCopies.TabIndex = 28;
            this.labelX_textListCopies.Text = "Default Copies";
            this.labelX_textListCopies.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_textListCopies.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);

            this.comboBoxEx_textListSlideType.DisplayMember = "Text";
            this.comboBoxEx_textListSlideType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_textListSlideType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_textListSlideType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.comboBoxEx_textListSlideType.FormattingEnabled = true;
            this.comboBoxEx_textListSlideType.ItemHeight = 18;
            this.comboBoxEx_textListSlideType.Location = new System.Drawing.Point(12, 46);
            this.comboBoxEx_textListSlideType.Name = "comboBoxEx_textListSlideType";
            this.comboBoxEx_textListSlideType.Size = new System.Drawing.Size(177, 24);
            this.comboBoxEx_textListSlideType.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.comboBoxEx_textListSlideType.TabIndex = 27;

            // 
            // integerInput_textListCopies
            // 
            // 
            // 
            // 
            this.integerInput_textListCopies.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_textListCopies.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput_textListCopies.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_textListCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F,
                                                        System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                        ((byte)(0)));
            this.integerInput_textListCopies.Location = new System.Drawing.Point(135, 15);
            this.integerInput_textListCopies.MaxValue = 999;
            this.integerInput_textListCopies.MinValue = 1;
            this.integerInput_textListCopies.Name = "integerInput_textListCopies";
            this.integerInput_textListCopies.ShowUpDown = true;
            this.integerInput_textListCopies.Size = new System.Drawing.Size(52, 23);
            this.integerInput_textListCopies.TabIndex = 26;
            this.integerInput_textListCopies.Value = 1;
            // 
            // groupPanel_AddOption
            // 
            this.groupPanel_AddOption.BackColor = System.Drawing.Color.White;
            this.groupPanel_AddOption.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_AddOption.Controls.Add(this.labelX_textListSetCopies);
            this.groupPanel_AddOption.Controls.Add(this.checkBoxX_textListSetCopies);
            this.groupPanel_AddOption.Controls.Add(this.buttonX_TextListAddItem);
            this.groupPanel_AddOption.Controls.Add(this.textBoxX_TextListText);
            this.groupPanel_AddOption.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_AddOption.Location = new System.Drawing.Point(10, 31);
            this.groupPanel_AddOption.Name = "groupPanel_AddOption";
            this.groupPanel_AddOption.Size = new System.Drawing.Size(229, 144);
            // 
            // 
            // 
            this.groupPanel_AddOption.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel_AddOption.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(189)))),
                                                            ((int)(((byte)(194)))), ((int)(((byte)(201)))));
            this.groupPanel_AddOption.Style.BackColorGradientAngle = 90;
            this.groupPanel_AddOption.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_AddOption.Style.BorderBottomWidth = 1;
            this.groupPanel_AddOption.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_AddOption.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_AddOption.Style.BorderLeftWidth = 1;
            this.groupPanel_AddOption.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_AddOption.Style.BorderRightWidth = 1;
            this.groupPanel_AddOption.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_AddOption.Style.BorderTopWidth = 1;
            this.groupPanel_AddOption.Style.CornerDiameter = 4;
            this.groupPanel_AddOption.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_AddOption.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_AddOption.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_AddOption.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_AddOption.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_AddOption.TabIndex = 22;
            // 
            // labelX_textListSetCopies
            // 
            this.labelX_textListSetCopies.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_textListSetCopies.Location = new System.Drawing.Point(34, 104);
            this.labelX_textListSetCopies.Name = "labelX_textListSetCopies";
            this.labelX_textListSetCopies.Size = new System.Drawing.Size(173, 30);
            this.labelX_textListSetCopies.TabIndex = 107;
            this.labelX_textListSetCopies.Text = "Set default copies && slide type";
            this.labelX_textListSetCopies.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX_textListSetCopies.WordWrap = true;

            this.checkBoxX_textListSetCopies.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_textListSetCopies.FocusCuesEnabled = false;
            this.checkBoxX_textListSetCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.checkBoxX_textListSetCopies.Location = new System.Drawing.Point(11, 101);
            this.checkBoxX_textListSetCopies.Name = "checkBoxX_textListSetCopies";
            this.checkBoxX_textListSetCopies.Size = new System.Drawing.Size(199, 18);
            this.checkBoxX_textListSetCopies.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.checkBoxX_textListSetCopies.TabIndex = 106;
            this.checkBoxX_textListSetCopies.CheckedChanged += new System.EventHandler(this.CheckBoxXTextListSetCopiesCheckedChanged);

            this.checkBoxX_textListSetCopies.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetCheckbox);

            // 
            // buttonX_TextListAddItem
            // 
            this.buttonX_TextListAddItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_TextListAddItem.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_TextListAddItem.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_TextListAddItem.Image")));
            this.buttonX_TextListAddItem.Location = new System.Drawing.Point(129, 52);
            this.buttonX_TextListAddItem.Name = "buttonX_TextListAddItem";
            this.buttonX_TextListAddItem.Size = new System.Drawing.Size(81, 40);
            this.buttonX_TextListAddItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_TextListAddItem.TabIndex = 26;
            this.buttonX_TextListAddItem.Click += new System.EventHandler(this.ButtonXTextListAddItemClick);
            // 
            // textBoxX_TextListText
            // 
            // 
            // 
            // 
            this.textBoxX_TextListText.Border.Class = "TextBoxBorder";
            this.textBoxX_TextListText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_TextListText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxX_TextListText.Location = new System.Drawing.Point(11, 13);
            this.textBoxX_TextListText.Name = "textBoxX_TextListText";
            this.textBoxX_TextListText.Size = new System.Drawing.Size(199, 22);
            this.textBoxX_TextListText.TabIndex = 25;
            this.textBoxX_TextListText.WatermarkColor = System.Drawing.Color.LightSalmon;
            this.textBoxX_TextListText.WatermarkText = "Type text here...";
            this.textBoxX_TextListText.TextChanged += new System.EventHandler(this.TextBoxXTextListTextTextChanged);
           

            // 
            // buttonX_textListBack
            // 
            this.buttonX_textListBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_textListBack.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_textListBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
                                                                     System.Drawing.FontStyle.Regular);
            this.buttonX_textListBack.Location = new System.Drawing.Point(24, 275);
            this.buttonX_textListBack.Name = "buttonX_textListBack";
            this.buttonX_textListBack.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_textListBack.Size = new System.Drawing.Size(93, 37);
            this.buttonX_textListBack.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_textListBack.TabIndex = 20;
            this.buttonX_textListBack.Text = "Properties";
            this.buttonX_textListBack.Click += new System.EventHandler(this.ButtonXTextListBackClick);
            this.buttonX_textListBack.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // buttonX_textListDeleteItem
            // 
            this.buttonX_textListDeleteItem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_textListDeleteItem.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_textListDeleteItem.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX_textListDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_textListDeleteItem.Image")));
            this.buttonX_textListDeleteItem.Location = new System.Drawing.Point(450, 232);
            this.buttonX_textListDeleteItem.Name = "buttonX_textListDeleteItem";
            this.buttonX_textListDeleteItem.Size = new System.Drawing.Size(36, 36);
            this.buttonX_textListDeleteItem.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_textListDeleteItem.TabIndex = 102;
            this.buttonX_textListDeleteItem.Click += new System.EventHandler(this.ButtonXTextListDeleteItemClick);
            // 
            // buttonX_textListMoveUp
            // 
            this.buttonX_textListMoveUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_textListMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_textListMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX_textListMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_textListMoveUp.Image")));
            this.buttonX_textListMoveUp.Location = new System.Drawing.Point(354, 232);
            this.buttonX_textListMoveUp.Name = "buttonX_textListMoveUp";
            this.buttonX_textListMoveUp.Size = new System.Drawing.Size(36, 36);
            this.buttonX_textListMoveUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_textListMoveUp.TabIndex = 101;
            this.buttonX_textListMoveUp.Click += new System.EventHandler(this.ButtonXTextListMoveUpClick);
            // 
            // buttonX_textListMoveDown
            // 
            this.buttonX_textListMoveDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_textListMoveDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_textListMoveDown.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX_textListMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_textListMoveDown.Image")));
            this.buttonX_textListMoveDown.Location = new System.Drawing.Point(311, 232);
            this.buttonX_textListMoveDown.Name = "buttonX_textListMoveDown";
            this.buttonX_textListMoveDown.Size = new System.Drawing.Size(36, 36);
            this.buttonX_textListMoveDown.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX_textListMoveDown.TabIndex = 100;
            this.buttonX_textListMoveDown.Click += new System.EventHandler(this.ButtonXTextListMoveDownClick);
            // 
            // superTabItem_LayoutTextList
            // 
            this.superTabItem_LayoutTextList.AttachedControl = this.superTabControlPanel_LayoutCreateList;
            this.superTabItem_LayoutTextList.GlobalItem = false;
            this.superTabItem_LayoutTextList.Name = "superTabItem_LayoutTextList";
            this.superTabItem_LayoutTextList.Text = "TextList";

            #endregion
            #region INPUTOUTPUT TAB CODE
            // 
            // superTabItem_MainLayout
            // 
            this.superTabItem_MainLayout.AttachedControl = this.superTabControlPanel_MainLayout;
            this.superTabItem_MainLayout.GlobalItem = false;
            this.superTabItem_MainLayout.Name = "superTabItem_MainLayout";
            this.superTabItem_MainLayout.Text = "Layout";
            this.superTabItem_MainLayout.Click += new System.EventHandler(this.SuperTabItemMainLayoutClick);
            // 
            // superTabControlPanel_MainInputOutput
            // 
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.labelX_NoInputOutputItems);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_AddBarcodeInPlaceHolder);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.labelX_LogTitle);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.labelX_InputFieldTitle);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.dataGridViewX_LogList);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.dataGridViewX_BarcodeInList);
            #endregion
        }
    }
}
