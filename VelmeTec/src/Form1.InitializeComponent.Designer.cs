using System.Drawing;
using DevComponents.DotNetBar.Metro.ColorTables;
namespace VelmeTec
{
    /// <summary>
    /// Main class for the template creator/editor application.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Required by Windows Forms for designer support.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer method to initialize, configure, and arrange GUI components and their properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panelEx_top = new DevComponents.DotNetBar.PanelEx();
            this.buttonX_ExportTemplate = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_Preview = new DevComponents.DotNetBar.ButtonX();
            this.expandablePanel_moreTemplateButtons = new DevComponents.DotNetBar.ExpandablePanel();
            this.comboBoxExCassetteType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cassetteTypesSource1 = new CassetteTypesSource(this.components);
            this.buttonX_DeleteTemplate = new DevComponents.DotNetBar.ButtonX();
            this.labelXTypeOffsetLabel = new DevComponents.DotNetBar.LabelX();
            this.buttonX_SaveAsTemplate = new DevComponents.DotNetBar.ButtonX();
            this.integerInputCassetteTypeOffset = new DevComponents.Editors.IntegerInput();
            this.integerInput_templateNumber = new DevComponents.Editors.IntegerInput();
            this.svgPictureBox1 = new SvgComponents.SvgPictureBox();
            this.buttonX_Settings = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel_Template = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX_NewTemplate = new DevComponents.DotNetBar.ButtonX();
            this.radioButtonCassettePrinter = new System.Windows.Forms.RadioButton();
            this.radioButtonSlidePrinter = new System.Windows.Forms.RadioButton();
            this.comboBoxEx_TemplateName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textBoxX_scroll = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.superTabControl_Main = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel_MainLayout = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControl_ComponentLayouts = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel_LayoutText = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX_MaxValue = new DevComponents.DotNetBar.LabelX();
            this.groupPanel_Anchor = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.radioButton_AnchorCenter = new System.Windows.Forms.RadioButton();
            this.radioButton_AnchorLeft = new System.Windows.Forms.RadioButton();
            this.radioButton_AnchorRight = new System.Windows.Forms.RadioButton();
            this.integerInput_MaxNumber = new DevComponents.Editors.IntegerInput();
            this.integerInput_MinNumber = new DevComponents.Editors.IntegerInput();
            this.labelX_MinValue = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_ZeroPad = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_IncrementingNumber = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.comboBoxEx_dateFormat = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBox_FontList = new FontComboBox();
            this.labelX_textName = new DevComponents.DotNetBar.LabelX();
            this.labelX_displayText = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_tSpan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX_textComponentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxX_textHideByDefault = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_textBold = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_textProvideShowHide = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_HideAlways = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.integerInput_FontSize = new DevComponents.Editors.IntegerInput();
            this.buttonX_CreateTextList = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxEx_FontColor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX_FontColor = new DevComponents.DotNetBar.LabelX();
            this.labelX_FontSize = new DevComponents.DotNetBar.LabelX();
            this.labelX_FontName = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx_TextType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX_textType = new DevComponents.DotNetBar.LabelX();
            this.labelX_MaxCharacters = new DevComponents.DotNetBar.LabelX();
            this.labelX_DateFormat = new DevComponents.DotNetBar.LabelX();
            this.integerInput_MaxCharacters = new DevComponents.Editors.IntegerInput();
            this.superTabItem_LayoutText = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel_LayoutBarcode = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupPanel_Rectangular2D = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelXPixels = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExBarcodeSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.integerInput_moduleWidth = new DevComponents.Editors.IntegerInput();
            this.labelXBarcodeSize = new DevComponents.DotNetBar.LabelX();
            this.labelXModuleWidth = new DevComponents.DotNetBar.LabelX();
            this.labelX_barcodeName = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_barcodeComponentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel_BarcodeSize = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInput_barcodeWidth = new DevComponents.Editors.IntegerInput();
            this.labelX_barcodeSizeY = new DevComponents.DotNetBar.LabelX();
            this.integerInput_barcodeHeight = new DevComponents.Editors.IntegerInput();
            this.labelX_barcodeSizeX = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx_barcodeType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX_barcodeType = new DevComponents.DotNetBar.LabelX();
            this.superTabItem_LayoutBarcode = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel_LayoutImage = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX_imageName = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_imageComponentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX_imageSelectAnother = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX_imageHideByDefault = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_imageProvideShowHide = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel_ImageSize = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInput_imageWidth = new DevComponents.Editors.IntegerInput();
            this.labelX_imageSizeY = new DevComponents.DotNetBar.LabelX();
            this.integerInput_imageHeight = new DevComponents.Editors.IntegerInput();
            this.labelX_imageSizeX = new DevComponents.DotNetBar.LabelX();
            this.buttonX_CreateImageList = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox_imageSelected = new System.Windows.Forms.PictureBox();
            this.superTabItem_LayoutImage = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel_LayoutShape = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX_shapeType = new DevComponents.DotNetBar.LabelX();
            this.labelX_ShapeColor = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx_shapeColor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX_shapeName = new DevComponents.DotNetBar.LabelX();
            this.textBoxX_shapeComponentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxX_shapeHideByDefault = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.comboBoxEx_Shape = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX_createShapeList = new DevComponents.DotNetBar.ButtonX();
            this.integerInput_shapeLineThickness = new DevComponents.Editors.IntegerInput();
            this.labelX_shapeLineThickness = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_shapeProvideShowHide = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_shapeFill = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel_ShapeSize = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.integerInput_shapeSizeX = new DevComponents.Editors.IntegerInput();
            this.labelX_shapeSizeY = new DevComponents.DotNetBar.LabelX();
            this.integerInput_shapeSizeY = new DevComponents.Editors.IntegerInput();
            this.labelX_shapeSizeX = new DevComponents.DotNetBar.LabelX();
            this.superTabItem_LayoutShape = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.checkBoxX_IncrementingImageList = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.listViewEx_imagesList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.labelX_imagesListTitle = new DevComponents.DotNetBar.LabelX();
            this.panelEx_imagesListCopiesSlideType = new DevComponents.DotNetBar.PanelEx();
            this.labelX_imagesListCopies = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx_imagesListSlideType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.integerInput_imagesListCopies = new DevComponents.Editors.IntegerInput();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX_imagesListSetCopies = new DevComponents.DotNetBar.LabelX();
            this.comboBox_shapesListColors = new System.Windows.Forms.ComboBox();
            this.comboBox_imagesList = new System.Windows.Forms.ComboBox();
            this.checkBoxX_imagesListSetCopies = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX_imagesListAddItem = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX_imagesListName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX_imagesListBack = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_imagesListDeleteItem = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_imagesListMoveUp = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_imagesListMoveDown = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem_LayoutImagesList = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel_LayoutCreateList = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.checkBoxX_IncrementingTextList = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_textListAllowUserEdit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX_textListTitle = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewX_TextList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx_textListCopiesSlideType = new DevComponents.DotNetBar.PanelEx();
            this.labelX_textListCopies = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx_textListSlideType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.integerInput_textListCopies = new DevComponents.Editors.IntegerInput();
            this.groupPanel_AddOption = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX_textListSetCopies = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_textListSetCopies = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX_TextListAddItem = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX_TextListText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX_textListBack = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_textListDeleteItem = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_textListMoveUp = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_textListMoveDown = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem_LayoutTextList = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabItem_MainLayout = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel_MainInputOutput = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX_NoInputOutputItems = new DevComponents.DotNetBar.LabelX();
            this.buttonX_AddBarcodeInPlaceHolder = new DevComponents.DotNetBar.ButtonX();
            this.labelX_LogTitle = new DevComponents.DotNetBar.LabelX();
            this.labelX_InputFieldTitle = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewX_LogList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewX_BarcodeInList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewX_BarcodeOutList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX_OutputBarcodeTitle = new DevComponents.DotNetBar.LabelX();
            this.buttonX_logListDeleteItem = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_AddLog = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_logListMoveUp = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_logListMoveDown = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_barcodeOutListDeleteItem = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_barcodeInListDeleteItem = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_AddBarcodeOutput = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_AddBarcodeInput = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_barcodeInListMoveUp = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_barcodeOutListMoveUp = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_barcodeInListMoveDown = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_barcodeOutListMoveDown = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem_MainInputOutput = new DevComponents.DotNetBar.SuperTabItem();
            this.groupPanel_LocationScroll = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxX_LocX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.vScrollBarAdv_locationY = new DevComponents.DotNetBar.VScrollBarAdv();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxX_LocY = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.hScrollBarAdv_locationX = new DevComponents.DotNetBar.ScrollBar.HScrollBarAdv();
            this.superTabItem_LayoutCreateShapeList = new DevComponents.DotNetBar.SuperTabItem();
            this.listViewEx_Components = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.panelEx_NoComponents_withPrintBar = new DevComponents.DotNetBar.PanelEx();
            this.labelX_noComponents_withPrintBar = new DevComponents.DotNetBar.LabelX();
            this.buttonX_componentDelete = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_AddBarcode = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_AddImage = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_AddShape = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_AddText = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_componentMoveUp = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_componentMoveDown = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.toolTip_checkBoxX_HideAlways = new System.Windows.Forms.ToolTip(this.components);
            this.superTooltip_templateNumber = new DevComponents.DotNetBar.SuperTooltip();
            this.labelX_Components = new DevComponents.DotNetBar.LabelX();
            this.panelEx_bottom = new DevComponents.DotNetBar.PanelEx();
            this.panelEx_logo = new DevComponents.DotNetBar.PanelEx();
            this.panelEx_middle = new DevComponents.DotNetBar.PanelEx();
            this.toolTip_minNumber = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_maxNumber = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_incrementingNumber = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_zeroPad = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx_top.SuspendLayout();
            this.expandablePanel_moreTemplateButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputCassetteTypeOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_templateNumber)).BeginInit();
            this.groupPanel_Template.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl_Main)).BeginInit();
            this.superTabControl_Main.SuspendLayout();
            this.superTabControlPanel_MainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl_ComponentLayouts)).BeginInit();
            this.superTabControl_ComponentLayouts.SuspendLayout();
            this.superTabControlPanel_LayoutText.SuspendLayout();
            this.groupPanel_Anchor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_MaxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_MinNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_FontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_MaxCharacters)).BeginInit();
            this.superTabControlPanel_LayoutBarcode.SuspendLayout();
            this.groupPanel_Rectangular2D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_moduleWidth)).BeginInit();
            this.groupPanel_BarcodeSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_barcodeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_barcodeHeight)).BeginInit();
            this.superTabControlPanel_LayoutImage.SuspendLayout();
            this.groupPanel_ImageSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_imageWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_imageHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_imageSelected)).BeginInit();
            this.superTabControlPanel_LayoutShape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_shapeLineThickness)).BeginInit();
            this.groupPanel_ShapeSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_shapeSizeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_shapeSizeY)).BeginInit();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx_imagesListCopiesSlideType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_imagesListCopies)).BeginInit();
            this.groupPanel3.SuspendLayout();
            this.superTabControlPanel_LayoutCreateList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_TextList)).BeginInit();
            this.panelEx_textListCopiesSlideType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_textListCopies)).BeginInit();
            this.groupPanel_AddOption.SuspendLayout();
            this.superTabControlPanel_MainInputOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_LogList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_BarcodeInList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_BarcodeOutList)).BeginInit();
            this.groupPanel_LocationScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.panelEx_NoComponents_withPrintBar.SuspendLayout();
            this.panelEx_bottom.SuspendLayout();
            this.panelEx_middle.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new MetroColorGeneratorParameters(Color.White, Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panelEx_top
            // 
            this.panelEx_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx_top.Controls.Add(this.buttonX_ExportTemplate);
            this.panelEx_top.Controls.Add(this.buttonX_Preview);
            this.panelEx_top.Controls.Add(this.expandablePanel_moreTemplateButtons);
            this.panelEx_top.Controls.Add(this.svgPictureBox1);
            this.panelEx_top.Controls.Add(this.buttonX_Settings);
            this.panelEx_top.Controls.Add(this.groupPanel_Template);
            this.panelEx_top.Controls.Add(this.textBoxX_scroll);
            this.panelEx_top.Controls.Add(this.pictureBox1);
            this.panelEx_top.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx_top.Location = new System.Drawing.Point(0, 0);
            this.panelEx_top.Name = "panelEx_top";
            this.panelEx_top.Size = new System.Drawing.Size(933, 223);
            this.panelEx_top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_top.Style.BackColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panelEx_top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panelEx_top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx_top.Style.GradientAngle = 90;
            this.panelEx_top.TabIndex = 95;
            // 
            // buttonX_ExportTemplate
            // 
            this.buttonX_ExportTemplate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_ExportTemplate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_ExportTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_ExportTemplate.Location = new System.Drawing.Point(812, 139);
            this.buttonX_ExportTemplate.Name = "buttonX_ExportTemplate";
            this.buttonX_ExportTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_ExportTemplate.Size = new System.Drawing.Size(100, 45);
            this.buttonX_ExportTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX_ExportTemplate.TabIndex = 99;
            this.buttonX_ExportTemplate.Text = "Export";
            this.buttonX_ExportTemplate.Click += new System.EventHandler(this.ButtonXExportTemplateClick);
            this.buttonX_ExportTemplate.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // buttonX_Preview
            // 
            this.buttonX_Preview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Preview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_Preview.Location = new System.Drawing.Point(812, 77);
            this.buttonX_Preview.Name = "buttonX_Preview";
            this.buttonX_Preview.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_Preview.Size = new System.Drawing.Size(100, 45);
            this.buttonX_Preview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX_Preview.TabIndex = 102;
            this.buttonX_Preview.Text = "Preview";
            this.buttonX_Preview.Click += new System.EventHandler(this.ButtonXPreviewClick);
            this.buttonX_Preview.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // expandablePanel_moreTemplateButtons
            // 
            this.expandablePanel_moreTemplateButtons.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel_moreTemplateButtons.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.expandablePanel_moreTemplateButtons.Controls.Add(this.comboBoxExCassetteType);
            this.expandablePanel_moreTemplateButtons.Controls.Add(this.buttonX_DeleteTemplate);
            this.expandablePanel_moreTemplateButtons.Controls.Add(this.labelXTypeOffsetLabel);
            this.expandablePanel_moreTemplateButtons.Controls.Add(this.buttonX_SaveAsTemplate);
            this.expandablePanel_moreTemplateButtons.Controls.Add(this.integerInputCassetteTypeOffset);
            this.expandablePanel_moreTemplateButtons.Controls.Add(this.integerInput_templateNumber);
            this.expandablePanel_moreTemplateButtons.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel_moreTemplateButtons.ExpandOnTitleClick = true;
            this.expandablePanel_moreTemplateButtons.Location = new System.Drawing.Point(62, 108);
            this.expandablePanel_moreTemplateButtons.Name = "expandablePanel_moreTemplateButtons";
            this.expandablePanel_moreTemplateButtons.Size = new System.Drawing.Size(375, 112);
            this.expandablePanel_moreTemplateButtons.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel_moreTemplateButtons.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel_moreTemplateButtons.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel_moreTemplateButtons.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel_moreTemplateButtons.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel_moreTemplateButtons.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel_moreTemplateButtons.Style.GradientAngle = 90;
            this.expandablePanel_moreTemplateButtons.TabIndex = 100;
            this.expandablePanel_moreTemplateButtons.TitleHeight = 20;
            this.expandablePanel_moreTemplateButtons.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel_moreTemplateButtons.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel_moreTemplateButtons.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel_moreTemplateButtons.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel_moreTemplateButtons.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel_moreTemplateButtons.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel_moreTemplateButtons.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel_moreTemplateButtons.TitleStyle.GradientAngle = 90;
            this.expandablePanel_moreTemplateButtons.TitleText = "   more...";
            this.expandablePanel_moreTemplateButtons.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.ExpandablePanelMoreTemplateButtonsExpandedChanged);
            // 
            // comboBoxExCassetteType
            // 
            this.comboBoxExCassetteType.DataSource = this.cassetteTypesSource1;
            this.comboBoxExCassetteType.DisplayMember = "type";
            this.comboBoxExCassetteType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExCassetteType.DropDownColumns = "type,description";
            this.comboBoxExCassetteType.DropDownColumnsHeaders = "Printable Area\r\n Description";
            this.comboBoxExCassetteType.DropDownWidth = 400;
            this.comboBoxExCassetteType.EnablePopupResize = false;
            this.comboBoxExCassetteType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxExCassetteType.FormattingEnabled = true;
            this.comboBoxExCassetteType.ItemHeight = 20;
            this.comboBoxExCassetteType.Location = new System.Drawing.Point(19, 73);
            this.comboBoxExCassetteType.Name = "comboBoxExCassetteType";
            this.comboBoxExCassetteType.PopupCloseButtonVisible = false;
            this.comboBoxExCassetteType.Size = new System.Drawing.Size(121, 26);
            this.comboBoxExCassetteType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.comboBoxExCassetteType.TabIndex = 106;
            this.comboBoxExCassetteType.ValueMember = "size";
            this.comboBoxExCassetteType.DataColumnCreated += new DevComponents.DotNetBar.Controls.DataColumnEventHandler(this.comboBoxExCassetteType_DataColumnCreated);
            this.comboBoxExCassetteType.SelectedIndexChanged += new System.EventHandler(this.comboBoxExCassetteType_SelectedIndexChanged);
            // 
            // buttonX_DeleteTemplate
            // 
            this.buttonX_DeleteTemplate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_DeleteTemplate.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_DeleteTemplate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_DeleteTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_DeleteTemplate.Location = new System.Drawing.Point(263, 29);
            this.buttonX_DeleteTemplate.Name = "buttonX_DeleteTemplate";
            this.buttonX_DeleteTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_DeleteTemplate.Size = new System.Drawing.Size(98, 30);
            this.buttonX_DeleteTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX_DeleteTemplate.TabIndex = 102;
            this.buttonX_DeleteTemplate.Text = "Delete";
            this.buttonX_DeleteTemplate.Click += new System.EventHandler(this.ButtonXDeleteTemplateClick);
            this.buttonX_DeleteTemplate.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);


            // 
            // labelXTypeOffsetLabel
            // 
            this.labelXTypeOffsetLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelXTypeOffsetLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXTypeOffsetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXTypeOffsetLabel.Location = new System.Drawing.Point(197, 75);
            this.labelXTypeOffsetLabel.Name = "labelXTypeOffsetLabel";
            this.labelXTypeOffsetLabel.Size = new System.Drawing.Size(164, 23);
            this.superTooltip_templateNumber.SetSuperTooltip(this.labelXTypeOffsetLabel, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "This offset is for shifting the printed image up and down on the face of the casse" +
                        "tte.", ((System.Drawing.Image)(resources.GetObject("labelXTypeOffsetLabel.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Office, false, false, new System.Drawing.Size(0, 0)));
            this.labelXTypeOffsetLabel.TabIndex = 105;
            this.labelXTypeOffsetLabel.Text = "Offset (pixels)";
            // 
            // buttonX_SaveAsTemplate
            // 
            this.buttonX_SaveAsTemplate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_SaveAsTemplate.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_SaveAsTemplate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_SaveAsTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_SaveAsTemplate.Location = new System.Drawing.Point(148, 29);
            this.buttonX_SaveAsTemplate.Name = "buttonX_SaveAsTemplate";
            this.buttonX_SaveAsTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_SaveAsTemplate.Size = new System.Drawing.Size(98, 30);
            this.buttonX_SaveAsTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX_SaveAsTemplate.TabIndex = 99;
            this.buttonX_SaveAsTemplate.Text = "Save As";
            this.buttonX_SaveAsTemplate.Visible = false;
            this.buttonX_SaveAsTemplate.Click += new System.EventHandler(this.ButtonXSaveAsTemplateClick);
            this.buttonX_SaveAsTemplate.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // integerInputCassetteTypeOffset
            // 
            this.integerInputCassetteTypeOffset.AllowEmptyState = false;
            // 
            // 
            // 
            this.integerInputCassetteTypeOffset.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputCassetteTypeOffset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInputCassetteTypeOffset.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputCassetteTypeOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInputCassetteTypeOffset.Location = new System.Drawing.Point(148, 73);
            this.integerInputCassetteTypeOffset.MaxValue = 20;
            this.integerInputCassetteTypeOffset.MinValue = -20;
            this.integerInputCassetteTypeOffset.Name = "integerInputCassetteTypeOffset";
            this.integerInputCassetteTypeOffset.ShowUpDown = true;
            this.integerInputCassetteTypeOffset.Size = new System.Drawing.Size(46, 26);
            this.superTooltip_templateNumber.SetSuperTooltip(this.integerInputCassetteTypeOffset, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "This offset is for shifting the printed image up and down on the face of the casse" +
                        "tte.", ((System.Drawing.Image)(resources.GetObject("integerInputCassetteTypeOffset.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Office, false, false, new System.Drawing.Size(0, 0)));
            this.integerInputCassetteTypeOffset.TabIndex = 104;
            this.integerInputCassetteTypeOffset.ValueChanged += new System.EventHandler(this.integerInputCassetteTypeOffset_ValueChanged);
            // 
            // integerInput_templateNumber
            // 
            this.integerInput_templateNumber.AllowEmptyState = false;
            this.integerInput_templateNumber.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.integerInput_templateNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_templateNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_templateNumber.ButtonFreeText.Checked = true;
            this.integerInput_templateNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_templateNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_templateNumber.FreeTextEntryMode = true;
            this.integerInput_templateNumber.Location = new System.Drawing.Point(20, 31);
            this.integerInput_templateNumber.MaxValue = 9999;
            this.integerInput_templateNumber.MinValue = 0;
            this.integerInput_templateNumber.Name = "integerInput_templateNumber";
            this.integerInput_templateNumber.ShowUpDown = true;
            this.integerInput_templateNumber.Size = new System.Drawing.Size(62, 26);
            this.integerInput_templateNumber.TabIndex = 103;
            this.integerInput_templateNumber.Value = 9999;
            this.integerInput_templateNumber.ValueChanged += new System.EventHandler(this.IntegerInputTemplateNumberValueChanged);
            // 
            // svgPictureBox1
            // 
            this.svgPictureBox1.Location = new System.Drawing.Point(510, 11);
            this.svgPictureBox1.Name = "svgPictureBox1";
            this.svgPictureBox1.Size = new System.Drawing.Size(260, 200);
            this.svgPictureBox1.Surface = null;
            this.svgPictureBox1.TabIndex = 97;
            this.svgPictureBox1.Text = "svgPictureBox1";
            this.svgPictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SVGPictureBox1MouseDown);
            this.svgPictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SVGPictureBox1MouseMove);
            this.svgPictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SVGPictureBox1MouseUp);
            // 
            // buttonX_Settings
            // 
            this.buttonX_Settings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Settings.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_Settings.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_Settings.Image")));
            this.buttonX_Settings.Location = new System.Drawing.Point(880, 12);
            this.buttonX_Settings.Name = "buttonX_Settings";
            this.buttonX_Settings.Size = new System.Drawing.Size(32, 32);
            this.buttonX_Settings.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX_Settings.TabIndex = 100;
            this.buttonX_Settings.Click += new System.EventHandler(this.ButtonXSettingsClick);
            // 
            // groupPanel_Template
            // 
            this.groupPanel_Template.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_Template.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_Template.Controls.Add(this.panelEx1);
            this.groupPanel_Template.Controls.Add(this.comboBoxEx_TemplateName);
            this.groupPanel_Template.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_Template.Location = new System.Drawing.Point(62, 7);
            this.groupPanel_Template.Name = "groupPanel_Template";
            this.groupPanel_Template.Size = new System.Drawing.Size(375, 105);
            // 
            // 
            // 
            this.groupPanel_Template.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_Template.Style.BackColorGradientAngle = 90;
            this.groupPanel_Template.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_Template.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Template.Style.BorderBottomWidth = 1;
            this.groupPanel_Template.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_Template.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Template.Style.BorderLeftWidth = 1;
            this.groupPanel_Template.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Template.Style.BorderRightWidth = 1;
            this.groupPanel_Template.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Template.Style.BorderTopWidth = 1;
            this.groupPanel_Template.Style.CornerDiameter = 4;
            this.groupPanel_Template.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_Template.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_Template.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_Template.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_Template.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_Template.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_Template.TabIndex = 99;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Controls.Add(this.buttonX_NewTemplate);
            this.panelEx1.Controls.Add(this.radioButtonCassettePrinter);
            this.panelEx1.Controls.Add(this.radioButtonSlidePrinter);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(17, 41);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(335, 51);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 85;
            // 
            // buttonX_NewTemplate
            // 
            this.buttonX_NewTemplate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_NewTemplate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_NewTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_NewTemplate.Location = new System.Drawing.Point(11, 7);
            this.buttonX_NewTemplate.Name = "buttonX_NewTemplate";
            this.buttonX_NewTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_NewTemplate.Size = new System.Drawing.Size(98, 34);
            this.buttonX_NewTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX_NewTemplate.TabIndex = 1;
            this.buttonX_NewTemplate.Text = "New";
            this.buttonX_NewTemplate.Tooltip = "Create a new template";
            this.buttonX_NewTemplate.Click += new System.EventHandler(this.ButtonXNewTemplateClick);
            this.buttonX_NewTemplate.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetButton);
            // 
            // radioButtonCassettePrinter
            // 
            this.radioButtonCassettePrinter.AutoSize = true;
            this.radioButtonCassettePrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCassettePrinter.Location = new System.Drawing.Point(140, 22);
            this.radioButtonCassettePrinter.Name = "radioButtonCassettePrinter";
            this.radioButtonCassettePrinter.Size = new System.Drawing.Size(127, 21);
            this.radioButtonCassettePrinter.TabIndex = 84;
            this.radioButtonCassettePrinter.Text = "Cassette Printer";
            this.radioButtonCassettePrinter.UseVisualStyleBackColor = true;
            this.radioButtonCassettePrinter.CheckedChanged += new System.EventHandler(this.radioButtonCassettePrinter_CheckedChanged);
            // 
            // radioButtonSlidePrinter
            // 
            this.radioButtonSlidePrinter.AutoSize = true;
            this.radioButtonSlidePrinter.Checked = true;
            this.radioButtonSlidePrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSlidePrinter.Location = new System.Drawing.Point(140, 3);
            this.radioButtonSlidePrinter.Name = "radioButtonSlidePrinter";
            this.radioButtonSlidePrinter.Size = new System.Drawing.Size(103, 21);
            this.radioButtonSlidePrinter.TabIndex = 83;
            this.radioButtonSlidePrinter.TabStop = true;
            this.radioButtonSlidePrinter.Text = "Slide Printer";
            this.radioButtonSlidePrinter.UseVisualStyleBackColor = true;
            this.radioButtonSlidePrinter.CheckedChanged += new System.EventHandler(this.radioButtonSlidePrinter_CheckedChanged);
            // 
            // comboBoxEx_TemplateName
            // 
            this.comboBoxEx_TemplateName.DisplayMember = "Text";
            this.comboBoxEx_TemplateName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_TemplateName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_TemplateName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEx_TemplateName.FormattingEnabled = true;
            this.comboBoxEx_TemplateName.ItemHeight = 24;
            this.comboBoxEx_TemplateName.Location = new System.Drawing.Point(17, 5);
            this.comboBoxEx_TemplateName.MaxDropDownItems = 10;
            this.comboBoxEx_TemplateName.Name = "comboBoxEx_TemplateName";
            this.comboBoxEx_TemplateName.Size = new System.Drawing.Size(335, 30);
            this.comboBoxEx_TemplateName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.comboBoxEx_TemplateName.TabIndex = 82;
            this.comboBoxEx_TemplateName.WatermarkEnabled = false;
            this.comboBoxEx_TemplateName.SelectedIndexChanged += new System.EventHandler(this.ComboBoxExTemplateNameSelectedIndexChanged);
            // 
            // textBoxX_scroll
            // 
            this.textBoxX_scroll.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.textBoxX_scroll.Border.Class = "TextBoxBorder";
            this.textBoxX_scroll.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_scroll.Location = new System.Drawing.Point(603, 72);
            this.textBoxX_scroll.Name = "textBoxX_scroll";
            this.textBoxX_scroll.Size = new System.Drawing.Size(100, 20);
            this.textBoxX_scroll.TabIndex = 103;
            this.textBoxX_scroll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxXScrollKeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Silver;
            this.pictureBox1.Location = new System.Drawing.Point(515, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(260, 200);
            this.pictureBox1.TabIndex = 101;
            this.pictureBox1.TabStop = false;
            // 
            // superTabControl_Main
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl_Main.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl_Main.ControlBox.MenuBox.Name = "";
            this.superTabControl_Main.ControlBox.Name = "";
            this.superTabControl_Main.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl_Main.ControlBox.MenuBox,
            this.superTabControl_Main.ControlBox.CloseBox});
            this.superTabControl_Main.ControlBox.Visible = false;
            this.superTabControl_Main.Controls.Add(this.superTabControlPanel_MainLayout);
            this.superTabControl_Main.Controls.Add(this.superTabControlPanel_MainInputOutput);
            this.superTabControl_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl_Main.ForeColor = System.Drawing.SystemColors.ControlText;
            this.superTabControl_Main.Location = new System.Drawing.Point(356, 229);
            this.superTabControl_Main.Name = "superTabControl_Main";
            this.superTabControl_Main.ReorderTabsEnabled = false;
            this.superTabControl_Main.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl_Main.SelectedTabIndex = 0;
            this.superTabControl_Main.Size = new System.Drawing.Size(566, 404);
            this.superTabControl_Main.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl_Main.TabIndex = 96;
            this.superTabControl_Main.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem_MainLayout,
            this.superTabItem_MainInputOutput});
            this.superTabControl_Main.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl_Main.Text = "superTabControl1";
            // 
            // superTabControlPanel_MainLayout
            // 
            this.superTabControlPanel_MainLayout.Controls.Add(this.superTabControl_ComponentLayouts);
            this.superTabControlPanel_MainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel_MainLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControlPanel_MainLayout.Location = new System.Drawing.Point(0, 34);
            this.superTabControlPanel_MainLayout.Name = "superTabControlPanel_MainLayout";
            this.superTabControlPanel_MainLayout.Size = new System.Drawing.Size(566, 370);
            this.superTabControlPanel_MainLayout.TabIndex = 1;
            this.superTabControlPanel_MainLayout.TabItem = this.superTabItem_MainLayout;
            // 
            // superTabControl_ComponentLayouts
            // 
            this.superTabControl_ComponentLayouts.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl_ComponentLayouts.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl_ComponentLayouts.ControlBox.MenuBox.Name = "";
            this.superTabControl_ComponentLayouts.ControlBox.Name = "";
            this.superTabControl_ComponentLayouts.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl_ComponentLayouts.ControlBox.MenuBox,
            this.superTabControl_ComponentLayouts.ControlBox.CloseBox});
            this.superTabControl_ComponentLayouts.Controls.Add(this.superTabControlPanel_LayoutText);
            this.superTabControl_ComponentLayouts.Controls.Add(this.superTabControlPanel_LayoutBarcode);
            this.superTabControl_ComponentLayouts.Controls.Add(this.superTabControlPanel_LayoutImage);
            this.superTabControl_ComponentLayouts.Controls.Add(this.superTabControlPanel_LayoutShape);
            this.superTabControl_ComponentLayouts.Controls.Add(this.superTabControlPanel1);
            this.superTabControl_ComponentLayouts.Controls.Add(this.superTabControlPanel_LayoutCreateList);
            this.superTabControl_ComponentLayouts.Location = new System.Drawing.Point(3, -1);
            this.superTabControl_ComponentLayouts.Margin = new System.Windows.Forms.Padding(0);
            this.superTabControl_ComponentLayouts.Name = "superTabControl_ComponentLayouts";
            this.superTabControl_ComponentLayouts.ReorderTabsEnabled = true;
            this.superTabControl_ComponentLayouts.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl_ComponentLayouts.SelectedTabIndex = 1;
            this.superTabControl_ComponentLayouts.Size = new System.Drawing.Size(560, 359);
            this.superTabControl_ComponentLayouts.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl_ComponentLayouts.TabIndex = 1;
            this.superTabControl_ComponentLayouts.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem_LayoutText,
            this.superTabItem_LayoutShape,
            this.superTabItem_LayoutImage,
            this.superTabItem_LayoutBarcode,
            this.superTabItem_LayoutTextList,
            this.superTabItem_LayoutImagesList});
            this.superTabControl_ComponentLayouts.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl_ComponentLayouts.TabsVisible = false;
            InitializeTextAndBarcodeLayouts();
            InitializeBarcodeImageAndShapeLayouts();
            InitializeShapeAndListLayouts();
            InitializeInputOutputLayout();
            InitializeFormLayout();
        }
    }
}
