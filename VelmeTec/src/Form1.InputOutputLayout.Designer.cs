using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Font = System.Drawing.Font;

namespace VelmeTec
{
    public partial class Form1
    {
        /// <summary>
        /// Lays out the Input-Output tab, location panel and component list; file-watcher events
        /// run on the UI thread.
        /// </summary>
        private void InitializeInputOutputLayout()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.dataGridViewX_BarcodeOutList);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.labelX_OutputBarcodeTitle);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_logListDeleteItem);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_AddLog);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_logListMoveUp);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_logListMoveDown);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_barcodeOutListDeleteItem);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_barcodeInListDeleteItem);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_AddBarcodeOutput);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_AddBarcodeInput);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_barcodeInListMoveUp);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_barcodeOutListMoveUp);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_barcodeInListMoveDown);
            this.superTabControlPanel_MainInputOutput.Controls.Add(this.buttonX_barcodeOutListMoveDown);
            this.superTabControlPanel_MainInputOutput.Dock = DockStyle.Fill;
            this.superTabControlPanel_MainInputOutput.Location = new Point(0, 0);
            this.superTabControlPanel_MainInputOutput.Name = "superTabControlPanel_MainInputOutput";
            this.superTabControlPanel_MainInputOutput.Size = new Size(566, 404);
            this.superTabControlPanel_MainInputOutput.TabIndex = 0;
            this.superTabControlPanel_MainInputOutput.TabItem = this.superTabItem_MainInputOutput;
            this.superTabControlPanel_MainInputOutput.Visible = false;
            // 
            // labelX_NoInputOutputItems
            // 
            this.labelX_NoInputOutputItems.BackColor = Color.Transparent;
            // 
            // 
            // 
            this.labelX_NoInputOutputItems.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_NoInputOutputItems.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.labelX_NoInputOutputItems.ForeColor = Color.Red;
            this.labelX_NoInputOutputItems.Location = new Point(17, 39);
            this.labelX_NoInputOutputItems.Name = "labelX_NoInputOutputItems";
            this.labelX_NoInputOutputItems.PaddingLeft = 100;
            this.labelX_NoInputOutputItems.PaddingRight = 100;
            this.labelX_NoInputOutputItems.Size = new Size(539, 228);
            this.labelX_NoInputOutputItems.TabIndex = 121;
            this.labelX_NoInputOutputItems.Text = "Select a Component on the left and then click the buttons below to add to each " +
    "list...";
            this.labelX_NoInputOutputItems.TextAlignment = StringAlignment.Center;
            this.labelX_NoInputOutputItems.WordWrap = true;
            // 
            // buttonX_AddBarcodeInPlaceHolder
            // 
            this.buttonX_AddBarcodeInPlaceHolder.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_AddBarcodeInPlaceHolder.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_AddBarcodeInPlaceHolder.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,
                                                                 GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_AddBarcodeInPlaceHolder.Image =
                ((Image)(resources.GetObject("buttonX_AddBarcodeInPlaceHolder.Image")));
            this.buttonX_AddBarcodeInPlaceHolder.ImageFixedSize = new Size(10, 10);
            this.buttonX_AddBarcodeInPlaceHolder.ImagePosition = eImagePosition.Top;
            this.buttonX_AddBarcodeInPlaceHolder.Location = new Point(137, 321);
            this.buttonX_AddBarcodeInPlaceHolder.Name = "buttonX_AddBarcodeInPlaceHolder";
            this.buttonX_AddBarcodeInPlaceHolder.Padding = new Padding(3);
            this.buttonX_AddBarcodeInPlaceHolder.Size = new Size(80, 43);
            this.buttonX_AddBarcodeInPlaceHolder.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_AddBarcodeInPlaceHolder.TabIndex = 122;
            this.buttonX_AddBarcodeInPlaceHolder.Text = "Placeholder";
            this.buttonX_AddBarcodeInPlaceHolder.Click += this.ButtonXAddBarcodeInPlaceHolderClick;
            this.buttonX_AddBarcodeInPlaceHolder.Paint += this.OnPaintDotNetButton;
            // 
            // labelX_LogTitle
            // 
            // 
            // 
            // 
            this.labelX_LogTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_LogTitle.Location = new Point(233, 13);
            this.labelX_LogTitle.Name = "labelX_LogTitle";
            this.labelX_LogTitle.Size = new Size(153, 23);
            this.labelX_LogTitle.TabIndex = 120;
            this.labelX_LogTitle.Text = "Log";
            this.labelX_LogTitle.TextAlignment = StringAlignment.Center;
            this.labelX_LogTitle.Paint += this.OnPaintDotNetLabel;
            // 
            // labelX_InputFieldTitle
            // 
            // 
            // 
            // 
            this.labelX_InputFieldTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_InputFieldTitle.Location = new Point(17, 13);
            this.labelX_InputFieldTitle.Name = "labelX_InputFieldTitle";
            this.labelX_InputFieldTitle.Size = new Size(200, 23);
            this.labelX_InputFieldTitle.TabIndex = 118;
            this.labelX_InputFieldTitle.Text = "Input Field";
            this.labelX_InputFieldTitle.TextAlignment = StringAlignment.Center;
            this.labelX_InputFieldTitle.Paint += this.OnPaintDotNetLabel;
            // 
            // dataGridViewX_LogList
            // 
            this.dataGridViewX_LogList.AllowUserToAddRows = false;
            this.dataGridViewX_LogList.AllowUserToDeleteRows = false;
            this.dataGridViewX_LogList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                              GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX_LogList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX_LogList.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                              GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX_LogList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX_LogList.EnableHeadersVisualStyles = false;
            this.dataGridViewX_LogList.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))),
                                                                  ((int)(((byte)(229)))));
            this.dataGridViewX_LogList.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX_LogList.Location = new Point(236, 37);
            this.dataGridViewX_LogList.MultiSelect = false;
            this.dataGridViewX_LogList.Name = "dataGridViewX_LogList";
            this.dataGridViewX_LogList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                              GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX_LogList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX_LogList.RowHeadersVisible = false;
            this.dataGridViewX_LogList.RowTemplate.Height = 24;
            this.dataGridViewX_LogList.ScrollBars = ScrollBars.Vertical;
            this.dataGridViewX_LogList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX_LogList.Size = new Size(150, 230);
            this.dataGridViewX_LogList.TabIndex = 113;
            // 
            // dataGridViewX_BarcodeInList
            // 
            this.dataGridViewX_BarcodeInList.AllowUserToAddRows = false;
            this.dataGridViewX_BarcodeInList.AllowUserToDeleteRows = false;
            this.dataGridViewX_BarcodeInList.AllowUserToResizeRows = false;
            this.dataGridViewX_BarcodeInList.ClipboardCopyMode =
                DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                              GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX_BarcodeInList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewX_BarcodeInList.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                              GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX_BarcodeInList.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewX_BarcodeInList.EnableHeadersVisualStyles = false;
            this.dataGridViewX_BarcodeInList.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))),
                                                                        ((int)(((byte)(229)))));
            this.dataGridViewX_BarcodeInList.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX_BarcodeInList.Location = new Point(17, 37);
            this.dataGridViewX_BarcodeInList.MultiSelect = false;
            this.dataGridViewX_BarcodeInList.Name = "dataGridViewX_BarcodeInList";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                              GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX_BarcodeInList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewX_BarcodeInList.RowHeadersVisible = false;
            this.dataGridViewX_BarcodeInList.RowTemplate.Height = 24;
            this.dataGridViewX_BarcodeInList.ScrollBars = ScrollBars.Vertical;
            this.dataGridViewX_BarcodeInList.SelectAllSignVisible = false;
            this.dataGridViewX_BarcodeInList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX_BarcodeInList.ShowEditingIcon = false;
            this.dataGridViewX_BarcodeInList.Size = new Size(200, 230);
            this.dataGridViewX_BarcodeInList.TabIndex = 1;
            this.dataGridViewX_BarcodeInList.CellContentClick += this.DataGridViewXBarcodeInListCellContentClick;
            // 
            // dataGridViewX_BarcodeOutList
            // 
            this.dataGridViewX_BarcodeOutList.AllowUserToAddRows = false;
            this.dataGridViewX_BarcodeOutList.AllowUserToDeleteRows = false;
            this.dataGridViewX_BarcodeOutList.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                              GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX_BarcodeOutList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewX_BarcodeOutList.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                              GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX_BarcodeOutList.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewX_BarcodeOutList.EnableHeadersVisualStyles = false;
            this.dataGridViewX_BarcodeOutList.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))),
                                                                         ((int)(((byte)(229)))));
            this.dataGridViewX_BarcodeOutList.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX_BarcodeOutList.Location = new Point(406, 37);
            this.dataGridViewX_BarcodeOutList.MultiSelect = false;
            this.dataGridViewX_BarcodeOutList.Name = "dataGridViewX_BarcodeOutList";
            this.dataGridViewX_BarcodeOutList.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                              GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX_BarcodeOutList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewX_BarcodeOutList.RowHeadersVisible = false;
            this.dataGridViewX_BarcodeOutList.RowTemplate.Height = 24;
            this.dataGridViewX_BarcodeOutList.ScrollBars = ScrollBars.Vertical;
            this.dataGridViewX_BarcodeOutList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX_BarcodeOutList.Size = new Size(150, 230);
            this.dataGridViewX_BarcodeOutList.TabIndex = 108;
            // 
            // labelX_OutputBarcodeTitle
            // 
            // 
            // 
            // 
            this.labelX_OutputBarcodeTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_OutputBarcodeTitle.Location = new Point(403, 13);
            this.labelX_OutputBarcodeTitle.Name = "labelX_OutputBarcodeTitle";
            this.labelX_OutputBarcodeTitle.Size = new Size(153, 23);
            this.labelX_OutputBarcodeTitle.TabIndex = 119;
            this.labelX_OutputBarcodeTitle.Text = "Barcode to Print";
            this.labelX_OutputBarcodeTitle.TextAlignment = StringAlignment.Center;
            this.labelX_OutputBarcodeTitle.Paint += this.OnPaintDotNetLabel;
            // 
            // buttonX_logListDeleteItem
            // 
            this.buttonX_logListDeleteItem.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_logListDeleteItem.BackColor = Color.Transparent;
            this.buttonX_logListDeleteItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_logListDeleteItem.Image = ((Image)(resources.GetObject("buttonX_logListDeleteItem.Image")));
            this.buttonX_logListDeleteItem.Location = new Point(345, 273);
            this.buttonX_logListDeleteItem.Name = "buttonX_logListDeleteItem";
            this.buttonX_logListDeleteItem.Size = new Size(26, 26);
            this.buttonX_logListDeleteItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_logListDeleteItem.TabIndex = 116;
            this.buttonX_logListDeleteItem.Click += this.ButtonXLogListDeleteItemClick;
            // 
            // buttonX_AddLog
            // 
            this.buttonX_AddLog.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_AddLog.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_AddLog.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular,
                                                GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_AddLog.Image = ((Image)(resources.GetObject("buttonX_AddLog.Image")));
            this.buttonX_AddLog.ImagePosition = eImagePosition.Top;
            this.buttonX_AddLog.Location = new Point(263, 310);
            this.buttonX_AddLog.Name = "buttonX_AddLog";
            this.buttonX_AddLog.Padding = new Padding(3);
            this.buttonX_AddLog.Size = new Size(102, 54);
            this.buttonX_AddLog.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_AddLog.TabIndex = 117;
            this.buttonX_AddLog.Text = "Log";
            this.buttonX_AddLog.Click += this.ButtonXAddLogClick;
            this.buttonX_AddLog.Paint += this.OnPaintDotNetButton;
            // 
            // buttonX_logListMoveUp
            // 
            this.buttonX_logListMoveUp.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_logListMoveUp.BackColor = Color.Transparent;
            this.buttonX_logListMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_logListMoveUp.Image = ((Image)(resources.GetObject("buttonX_logListMoveUp.Image")));
            this.buttonX_logListMoveUp.Location = new Point(286, 273);
            this.buttonX_logListMoveUp.Name = "buttonX_logListMoveUp";
            this.buttonX_logListMoveUp.Size = new Size(24, 24);
            this.buttonX_logListMoveUp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_logListMoveUp.TabIndex = 115;
            this.buttonX_logListMoveUp.Click += this.ButtonXLogListMoveUpClick;
            // 
            // buttonX_logListMoveDown
            // 
            this.buttonX_logListMoveDown.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_logListMoveDown.BackColor = Color.Transparent;
            this.buttonX_logListMoveDown.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_logListMoveDown.Image = ((Image)(resources.GetObject("buttonX_logListMoveDown.Image")));
            this.buttonX_logListMoveDown.Location = new Point(253, 273);
            this.buttonX_logListMoveDown.Name = "buttonX_logListMoveDown";
            this.buttonX_logListMoveDown.Size = new Size(24, 24);
            this.buttonX_logListMoveDown.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_logListMoveDown.TabIndex = 114;
            this.buttonX_logListMoveDown.Click += this.ButtonXLogListMoveDownClick;
            // 
            // buttonX_barcodeOutListDeleteItem
            // 
            this.buttonX_barcodeOutListDeleteItem.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_barcodeOutListDeleteItem.BackColor = Color.Transparent;
            this.buttonX_barcodeOutListDeleteItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_barcodeOutListDeleteItem.Image =
                ((Image)(resources.GetObject("buttonX_barcodeOutListDeleteItem.Image")));
            this.buttonX_barcodeOutListDeleteItem.Location = new Point(515, 273);
            this.buttonX_barcodeOutListDeleteItem.Name = "buttonX_barcodeOutListDeleteItem";
            this.buttonX_barcodeOutListDeleteItem.Size = new Size(26, 26);
            this.buttonX_barcodeOutListDeleteItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_barcodeOutListDeleteItem.TabIndex = 111;
            this.buttonX_barcodeOutListDeleteItem.Click += this.ButtonXBarcodeOutListDeleteItemClick;
            // 
            // buttonX_barcodeInListDeleteItem
            // 
            this.buttonX_barcodeInListDeleteItem.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_barcodeInListDeleteItem.BackColor = Color.Transparent;
            this.buttonX_barcodeInListDeleteItem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_barcodeInListDeleteItem.Image =
                ((Image)(resources.GetObject("buttonX_barcodeInListDeleteItem.Image")));
            this.buttonX_barcodeInListDeleteItem.Location = new Point(139, 273);
            this.buttonX_barcodeInListDeleteItem.Name = "buttonX_barcodeInListDeleteItem";
            this.buttonX_barcodeInListDeleteItem.Size = new Size(26, 26);
            this.buttonX_barcodeInListDeleteItem.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_barcodeInListDeleteItem.TabIndex = 106;
            this.buttonX_barcodeInListDeleteItem.Click += this.ButtonXBarcodeInListDeleteItemClick;
            // 
            // buttonX_AddBarcodeOutput
            // 
            this.buttonX_AddBarcodeOutput.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_AddBarcodeOutput.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_AddBarcodeOutput.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,
                                                          GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_AddBarcodeOutput.Image = ((Image)(resources.GetObject("buttonX_AddBarcodeOutput.Image")));
            this.buttonX_AddBarcodeOutput.ImagePosition = eImagePosition.Top;
            this.buttonX_AddBarcodeOutput.Location = new Point(426, 310);
            this.buttonX_AddBarcodeOutput.Name = "buttonX_AddBarcodeOutput";
            this.buttonX_AddBarcodeOutput.Padding = new Padding(3);
            this.buttonX_AddBarcodeOutput.Size = new Size(102, 54);
            this.buttonX_AddBarcodeOutput.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_AddBarcodeOutput.TabIndex = 112;
            this.buttonX_AddBarcodeOutput.Text = "Output Barcode";
            this.buttonX_AddBarcodeOutput.Click += this.ButtonXAddBarcodeOutputClick;
            this.buttonX_AddBarcodeOutput.Paint += this.OnPaintDotNetButton;
            // 
            // buttonX_AddBarcodeInput
            // 
            this.buttonX_AddBarcodeInput.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_AddBarcodeInput.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_AddBarcodeInput.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular,
                                                         GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_AddBarcodeInput.Image = ((Image)(resources.GetObject("buttonX_AddBarcodeInput.Image")));
            this.buttonX_AddBarcodeInput.ImagePosition = eImagePosition.Top;
            this.buttonX_AddBarcodeInput.Location = new Point(17, 310);
            this.buttonX_AddBarcodeInput.Name = "buttonX_AddBarcodeInput";
            this.buttonX_AddBarcodeInput.Padding = new Padding(3);
            this.buttonX_AddBarcodeInput.Size = new Size(102, 54);
            this.buttonX_AddBarcodeInput.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_AddBarcodeInput.TabIndex = 107;
            this.buttonX_AddBarcodeInput.Text = "Input Field";
            this.buttonX_AddBarcodeInput.Tooltip =
                "Add the selected component to be populated from an input source (LIS or barcode)";
            this.buttonX_AddBarcodeInput.Click += this.ButtonXAddBarcodeInputClick;
            this.buttonX_AddBarcodeInput.Paint += this.OnPaintDotNetButton;
            // 
            // buttonX_barcodeInListMoveUp
            // 
            this.buttonX_barcodeInListMoveUp.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_barcodeInListMoveUp.BackColor = Color.Transparent;
            this.buttonX_barcodeInListMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_barcodeInListMoveUp.Image =
                ((Image)(resources.GetObject("buttonX_barcodeInListMoveUp.Image")));
            this.buttonX_barcodeInListMoveUp.Location = new Point(74, 273);
            this.buttonX_barcodeInListMoveUp.Name = "buttonX_barcodeInListMoveUp";
            this.buttonX_barcodeInListMoveUp.Size = new Size(24, 24);
            this.buttonX_barcodeInListMoveUp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_barcodeInListMoveUp.TabIndex = 105;
            this.buttonX_barcodeInListMoveUp.Click += this.ButtonXBarcodeInListMoveUpClick;
            // 
            // buttonX_barcodeOutListMoveUp
            // 
            this.buttonX_barcodeOutListMoveUp.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_barcodeOutListMoveUp.BackColor = Color.Transparent;
            this.buttonX_barcodeOutListMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_barcodeOutListMoveUp.Image =
                ((Image)(resources.GetObject("buttonX_barcodeOutListMoveUp.Image")));
            this.buttonX_barcodeOutListMoveUp.Location = new Point(456, 273);
            this.buttonX_barcodeOutListMoveUp.Name = "buttonX_barcodeOutListMoveUp";
            this.buttonX_barcodeOutListMoveUp.Size = new Size(24, 24);
            this.buttonX_barcodeOutListMoveUp.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_barcodeOutListMoveUp.TabIndex = 110;
            this.buttonX_barcodeOutListMoveUp.Click += this.ButtonXBarcodeOutListMoveUpClick;
            // 
            // buttonX_barcodeInListMoveDown
            // 
            this.buttonX_barcodeInListMoveDown.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_barcodeInListMoveDown.BackColor = Color.Transparent;
            this.buttonX_barcodeInListMoveDown.ColorTable =
                DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_barcodeInListMoveDown.Image =
                ((Image)(resources.GetObject("buttonX_barcodeInListMoveDown.Image")));
            this.buttonX_barcodeInListMoveDown.Location = new Point(38, 273);
            this.buttonX_barcodeInListMoveDown.Name = "buttonX_barcodeInListMoveDown";
            this.buttonX_barcodeInListMoveDown.Size = new Size(24, 24);
            this.buttonX_barcodeInListMoveDown.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_barcodeInListMoveDown.TabIndex = 104;
            this.buttonX_barcodeInListMoveDown.Click += this.ButtonXBarcodeInListMoveDownClick;
            // 
            // buttonX_barcodeOutListMoveDown
            // 
            this.buttonX_barcodeOutListMoveDown.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_barcodeOutListMoveDown.BackColor = Color.Transparent;
            this.buttonX_barcodeOutListMoveDown.ColorTable =
                DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_barcodeOutListMoveDown.Image =
                ((Image)(resources.GetObject("buttonX_barcodeOutListMoveDown.Image")));
            this.buttonX_barcodeOutListMoveDown.Location = new Point(423, 273);
            this.buttonX_barcodeOutListMoveDown.Name = "buttonX_barcodeOutListMoveDown";
            this.buttonX_barcodeOutListMoveDown.Size = new Size(24, 24);
            this.buttonX_barcodeOutListMoveDown.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_barcodeOutListMoveDown.TabIndex = 109;
            this.buttonX_barcodeOutListMoveDown.Click += this.ButtonXBarcodeOutListMoveDownClick;
            // 
            // superTabItem_MainInputOutput
            // 
            this.superTabItem_MainInputOutput.AttachedControl = this.superTabControlPanel_MainInputOutput;
            this.superTabItem_MainInputOutput.GlobalItem = false;
            this.superTabItem_MainInputOutput.Name = "superTabItem_MainInputOutput";
            this.superTabItem_MainInputOutput.Text = "Input-Output";
            this.superTabItem_MainInputOutput.Click += this.SuperTabItemMainInputOutputClick;
            //
            // groupPanel_LocationScroll
            //
            // 
            // 
            // 
            this.groupPanel_LocationScroll.CanvasColor = SystemColors.Control;
            this.groupPanel_LocationScroll.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel_LocationScroll.Controls.Add(this.textBoxX_LocX);
            this.groupPanel_LocationScroll.Controls.Add(this.vScrollBarAdv_locationY);
            this.groupPanel_LocationScroll.Controls.Add(this.label2);
            this.groupPanel_LocationScroll.Controls.Add(this.label1);
            this.groupPanel_LocationScroll.Controls.Add(this.textBoxX_LocY);
            this.groupPanel_LocationScroll.Controls.Add(this.hScrollBarAdv_locationX);
            this.groupPanel_LocationScroll.DisabledBackColor = Color.Empty;
            this.groupPanel_LocationScroll.Location = new Point(733, 275);
            this.groupPanel_LocationScroll.Name = "groupPanel_LocationScroll";
            this.groupPanel_LocationScroll.Size = new Size(170, 160);
            //
            // 
            // 
            this.groupPanel_LocationScroll.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel_LocationScroll.Style.BackColorGradientAngle = 90;
            this.groupPanel_LocationScroll.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel_LocationScroll.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel_LocationScroll.Style.BorderBottomWidth = 1;
            this.groupPanel_LocationScroll.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel_LocationScroll.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel_LocationScroll.Style.BorderLeftWidth = 1;
            this.groupPanel_LocationScroll.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel_LocationScroll.Style.BorderRightWidth = 1;
            this.groupPanel_LocationScroll.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel_LocationScroll.Style.BorderTopWidth = 1;
            this.groupPanel_LocationScroll.Style.CornerDiameter = 4;
            this.groupPanel_LocationScroll.Style.CornerType = eCornerType.Rounded;
            this.groupPanel_LocationScroll.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel_LocationScroll.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel_LocationScroll.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel_LocationScroll.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel_LocationScroll.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel_LocationScroll.TabIndex = 0;
            this.groupPanel_LocationScroll.Text = "Location";
            // 
            // textBoxX_LocX
            // 
            // 
            // 
            // 
            this.textBoxX_LocX.Border.Class = "TextBoxBorder";
            this.textBoxX_LocX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_LocX.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                               GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_LocX.Location = new Point(65, 18);
            this.textBoxX_LocX.MaxLength = 3;
            this.textBoxX_LocX.Name = "textBoxX_LocX";
            this.textBoxX_LocX.Size = new Size(50, 26);
            this.textBoxX_LocX.TabIndex = 6;
            this.textBoxX_LocX.TextChanged += this.TextBoxXLocXTextChanged;
            this.textBoxX_LocX.KeyDown += this.TextBoxXLocXKeyDown;
            //
            // vScrollBarAdv_locationY
            //
            this.vScrollBarAdv_locationY.LargeChange = 2;
            this.vScrollBarAdv_locationY.Location = new Point(11, 8);
            this.vScrollBarAdv_locationY.Maximum = 200;
            this.vScrollBarAdv_locationY.Name = "vScrollBarAdv_locationY";
            this.vScrollBarAdv_locationY.Size = new Size(18, 105);
            this.vScrollBarAdv_locationY.TabIndex = 0;
            this.vScrollBarAdv_locationY.Scroll += this.VScrollBarAdvLocationYScroll;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                                        GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(44, 62);
            this.label2.Name = "label2";
            this.label2.Size = new Size(20, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Y:";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular,
                                        GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(45, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(19, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "X:";
            //
            // textBoxX_LocY
            //
            this.textBoxX_LocY.Border.Class = "TextBoxBorder";
            this.textBoxX_LocY.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_LocY.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                               GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_LocY.Location = new Point(65, 57);
            this.textBoxX_LocY.MaxLength = 3;
            this.textBoxX_LocY.Name = "textBoxX_LocY";
            this.textBoxX_LocY.Size = new Size(50, 26);
            this.textBoxX_LocY.TabIndex = 3;
            this.textBoxX_LocY.TextChanged += this.TextBoxXLocYTextChanged;
            this.textBoxX_LocY.KeyDown += this.TextBoxXLocYKeyDown;
            //
            // hScrollBarAdv_locationX
            //
            this.hScrollBarAdv_locationX.LargeChange = 2;
            this.hScrollBarAdv_locationX.Location = new Point(44, 95);
            this.hScrollBarAdv_locationX.Maximum = 260;
            this.hScrollBarAdv_locationX.Name = "hScrollBarAdv_locationX";
            this.hScrollBarAdv_locationX.Size = new Size(105, 18);
            this.hScrollBarAdv_locationX.TabIndex = 1;
            this.hScrollBarAdv_locationX.Scroll += this.HScrollBarAdvLocationXScroll;

            //
            // superTabItem_LayoutCreateShapeList
            //
            this.superTabItem_LayoutCreateShapeList.GlobalItem = false;
            this.superTabItem_LayoutCreateShapeList.Name = "superTabItem_LayoutCreateShapeList";
            this.superTabItem_LayoutCreateShapeList.Text = "ShapeList";
            // 
            // listViewEx_Components
            // 
            // 
            // 
            // 
            this.listViewEx_Components.Border.Class = "ListViewBorder";
            this.listViewEx_Components.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewEx_Components.DisabledBackColor = Color.Empty;
            this.listViewEx_Components.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold,
                                                        GraphicsUnit.Point, ((byte)(0)));
            this.listViewEx_Components.FullRowSelect = true;
            this.listViewEx_Components.HeaderStyle = ColumnHeaderStyle.None;
            this.listViewEx_Components.LabelWrap = false;
            this.listViewEx_Components.Location = new Point(131, 263);
            this.listViewEx_Components.MultiSelect = false;
            this.listViewEx_Components.Name = "listViewEx_Components";
            this.listViewEx_Components.Size = new Size(225, 292);
            this.listViewEx_Components.TabIndex = 97;
            this.listViewEx_Components.UseCompatibleStateImageBehavior = false;
            this.listViewEx_Components.View = View.Details;
            this.listViewEx_Components.SelectedIndexChanged += this.ListViewExComponentsSelectedIndexChanged;

            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Changed += this.FileSystemWatcher1Changed;

            //
            // panelEx_NoComponents_withPrintBar
            //
            this.panelEx_NoComponents_withPrintBar.CanvasColor = SystemColors.Control;
            this.panelEx_NoComponents_withPrintBar.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx_NoComponents_withPrintBar.Controls.Add(this.labelX_noComponents_withPrintBar);
            this.panelEx_NoComponents_withPrintBar.DisabledBackColor = Color.Empty;
            this.panelEx_NoComponents_withPrintBar.Location = new Point(140, 307);
            this.panelEx_NoComponents_withPrintBar.Name = "panelEx_NoComponents_withPrintBar";
            this.panelEx_NoComponents_withPrintBar.Size = new Size(210, 242);
            this.panelEx_NoComponents_withPrintBar.Style.Alignment = StringAlignment.Center;
            this.panelEx_NoComponents_withPrintBar.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx_NoComponents_withPrintBar.Style.BackColor2.Color = Color.White;
            this.panelEx_NoComponents_withPrintBar.Style.Border = eBorderType.SingleLine;
            this.panelEx_NoComponents_withPrintBar.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx_NoComponents_withPrintBar.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx_NoComponents_withPrintBar.Style.GradientAngle = 90;
            this.panelEx_NoComponents_withPrintBar.TabIndex = 106;
            //
            // labelX_noComponents_withPrintBar
            //
            //
            //
            //
            this.labelX_noComponents_withPrintBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_noComponents_withPrintBar.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular,
                                                          GraphicsUnit.Point, ((byte)(0)));
            this.labelX_noComponents_withPrintBar.ForeColor = Color.Red;
            this.labelX_noComponents_withPrintBar.Location = new Point(3, 8);
            this.labelX_noComponents_withPrintBar.Name = "labelX_noComponents_withPrintBar";
            this.labelX_noComponents_withPrintBar.Size = new Size(204, 227);
            this.labelX_noComponents_withPrintBar.TabIndex = 0;
            this.labelX_noComponents_withPrintBar.TextAlignment = StringAlignment.Center;
            this.labelX_noComponents_withPrintBar.WordWrap = true;
            // 
            // buttonX_componentDelete
            // 
            this.buttonX_componentDelete.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_componentDelete.BackColor = Color.Transparent;
            this.buttonX_componentDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_componentDelete.FocusCuesEnabled = false;
            this.buttonX_componentDelete.Image = ((Image)(resources.GetObject("buttonX_componentDelete.Image")));
            this.buttonX_componentDelete.Location = new Point(238, 339);
            this.buttonX_componentDelete.Name = "buttonX_componentDelete";
            this.buttonX_componentDelete.Size = new Size(36, 36);
            this.buttonX_componentDelete.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_componentDelete.TabIndex = 105;
            this.buttonX_componentDelete.Tooltip = "Delete the Component";
            this.buttonX_componentDelete.Click += this.ButtonXDeleteComponentClick;
            // 
            // buttonX_AddBarcode
            // 
            this.buttonX_AddBarcode.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_AddBarcode.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_AddBarcode.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                    GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_AddBarcode.Image = ((Image)(resources.GetObject("buttonX_AddBarcode.Image")));
            this.buttonX_AddBarcode.ImageFixedSize = new Size(24, 24);
            this.buttonX_AddBarcode.ImagePosition = eImagePosition.Top;
            this.buttonX_AddBarcode.Location = new Point(20, 484);
            this.buttonX_AddBarcode.Name = "buttonX_AddBarcode";
            this.buttonX_AddBarcode.Padding = new Padding(3);
            this.buttonX_AddBarcode.Size = new Size(98, 60);
            this.buttonX_AddBarcode.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_AddBarcode.TabIndex = 101;
            this.buttonX_AddBarcode.Text = "Barcode";
            this.buttonX_AddBarcode.Tooltip = "Add a new output barcode component";
            this.buttonX_AddBarcode.Click += this.ButtonXAddBarcodeComponentClick;
            this.buttonX_AddBarcode.Paint += this.OnPaintDotNetButton;
            // 
            // buttonX_AddImage
            // 
            this.buttonX_AddImage.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_AddImage.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_AddImage.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                  GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_AddImage.Image = ((Image)(resources.GetObject("buttonX_AddImage.Image")));
            this.buttonX_AddImage.ImageFixedSize = new Size(16, 16);
            this.buttonX_AddImage.ImagePosition = eImagePosition.Top;
            this.buttonX_AddImage.Location = new Point(20, 414);
            this.buttonX_AddImage.Name = "buttonX_AddImage";
            this.buttonX_AddImage.Padding = new Padding(3);
            this.buttonX_AddImage.Size = new Size(98, 60);
            this.buttonX_AddImage.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_AddImage.TabIndex = 100;
            this.buttonX_AddImage.Text = "Image";
            this.buttonX_AddImage.Tooltip = "Add a new image component";
            this.buttonX_AddImage.Click += this.ButtonXAddImageComponentClick;
            this.buttonX_AddImage.Paint += this.OnPaintDotNetButton;
            // 
            // buttonX_AddShape
            // 
            this.buttonX_AddShape.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_AddShape.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_AddShape.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                  GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_AddShape.Image = ((Image)(resources.GetObject("buttonX_AddShape.Image")));
            this.buttonX_AddShape.ImageFixedSize = new Size(16, 16);
            this.buttonX_AddShape.ImagePosition = eImagePosition.Top;
            this.buttonX_AddShape.Location = new Point(20, 344);
            this.buttonX_AddShape.Name = "buttonX_AddShape";
            this.buttonX_AddShape.Padding = new Padding(3);
            this.buttonX_AddShape.Size = new Size(98, 60);
            this.buttonX_AddShape.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_AddShape.TabIndex = 99;
            this.buttonX_AddShape.Text = "Shape";
            this.buttonX_AddShape.Tooltip = "Add a new shape component";
            this.buttonX_AddShape.Click += this.ButtonXAddShapeComponentClick;
            this.buttonX_AddShape.Paint += this.OnPaintDotNetButton;
            // 
            // buttonX_AddText
            // 
            this.buttonX_AddText.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX_AddText.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX_AddText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular,
                                                 GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_AddText.Image = ((Image)(resources.GetObject("buttonX_AddText.Image")));
            this.buttonX_AddText.ImageFixedSize = new Size(16, 16);
            this.buttonX_AddText.ImagePosition = eImagePosition.Top;
            this.buttonX_AddText.Location = new Point(20, 273);
            this.buttonX_AddText.Name = "buttonX_AddText";
            this.buttonX_AddText.Padding = new Padding(3);
            this.buttonX_AddText.Size = new Size(98, 60);
            this.buttonX_AddText.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_AddText.TabIndex = 98;
            this.buttonX_AddText.Text = "Text";
            this.buttonX_AddText.Tooltip = "Add a new text component";
            this.buttonX_AddText.Click += this.ButtonXAddTextComponentClick;
            this.buttonX_AddText.Paint += this.OnPaintDotNetButton;
            // 
            // buttonX_componentMoveUp
            // 
            this.buttonX_componentMoveUp.AccessibleRole = AccessibleRole.PushButton;
        }
    }
}
