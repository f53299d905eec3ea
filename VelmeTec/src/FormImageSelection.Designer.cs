namespace VelmeTec
{
    partial class FormImageSelection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImageSelection));
            this.comboBox_imageSelection = new System.Windows.Forms.ComboBox();
            this.buttonX_ImageBrowse = new DevComponents.DotNetBar.ButtonX();
            this.labelX_ImageName = new DevComponents.DotNetBar.LabelX();
            this.buttonX_selectImage = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // comboBox_imageSelection
            // 
            this.comboBox_imageSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_imageSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_imageSelection.FormattingEnabled = true;
            this.comboBox_imageSelection.ItemHeight = 40;
            this.comboBox_imageSelection.Location = new System.Drawing.Point(135, 30);
            this.comboBox_imageSelection.MaxDropDownItems = 12;
            this.comboBox_imageSelection.Name = "comboBox_imageSelection";
            this.comboBox_imageSelection.Size = new System.Drawing.Size(325, 46);
            this.comboBox_imageSelection.TabIndex = 37;
            this.comboBox_imageSelection.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxImageSelectionDrawItem);
            this.comboBox_imageSelection.SelectedIndexChanged += new System.EventHandler(this.ComboBoxImageSelectionSelectedIndexChanged);
            // 
            // buttonX_ImageBrowse
            // 
            this.buttonX_ImageBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_ImageBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_ImageBrowse.FocusOnLeftMouseButtonDown = true;
            this.buttonX_ImageBrowse.Location = new System.Drawing.Point(135, 82);
            this.buttonX_ImageBrowse.Name = "buttonX_ImageBrowse";
            this.buttonX_ImageBrowse.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_ImageBrowse.Size = new System.Drawing.Size(101, 24);
            this.buttonX_ImageBrowse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_ImageBrowse.TabIndex = 36;
            this.buttonX_ImageBrowse.Text = "Browse...";
            this.buttonX_ImageBrowse.Click += new System.EventHandler(this.ButtonXImageBrowseClick);
            // 
            // labelX_ImageName
            // 
            this.labelX_ImageName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_ImageName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_ImageName.Location = new System.Drawing.Point(4, 42);
            this.labelX_ImageName.Name = "labelX_ImageName";
            this.labelX_ImageName.Size = new System.Drawing.Size(122, 23);
            this.labelX_ImageName.TabIndex = 35;
            this.labelX_ImageName.Text = "Image";
            this.labelX_ImageName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX_selectImage
            // 
            this.buttonX_selectImage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_selectImage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_selectImage.FocusOnLeftMouseButtonDown = true;
            this.buttonX_selectImage.Location = new System.Drawing.Point(341, 99);
            this.buttonX_selectImage.Name = "buttonX_selectImage";
            this.buttonX_selectImage.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_selectImage.Size = new System.Drawing.Size(119, 54);
            this.buttonX_selectImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_selectImage.TabIndex = 38;
            this.buttonX_selectImage.Text = "Select";
            this.buttonX_selectImage.Click += new System.EventHandler(this.ButtonXSelectImageClick);
            // 
            // FormImageSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 177);
            this.Controls.Add(this.buttonX_selectImage);
            this.Controls.Add(this.comboBox_imageSelection);
            this.Controls.Add(this.buttonX_ImageBrowse);
            this.Controls.Add(this.labelX_ImageName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImageSelection";
            this.Text = "Image Selector";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_imageSelection;
        private DevComponents.DotNetBar.ButtonX buttonX_ImageBrowse;
        private DevComponents.DotNetBar.LabelX labelX_ImageName;
        private DevComponents.DotNetBar.ButtonX buttonX_selectImage;
    }
}
