namespace VelmeTec
{
    partial class FormSettings
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX_AppVersion;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_AutoBlackBar;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_language;
        private DevComponents.DotNetBar.ButtonX buttonX_close;
        private DevComponents.DotNetBar.SuperTooltip superTooltip_autoBlackBar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.labelX_AppVersion = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_AutoBlackBar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.comboBoxEx_language = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX_close = new DevComponents.DotNetBar.ButtonX();
            this.superTooltip_autoBlackBar = new DevComponents.DotNetBar.SuperTooltip();
            this.SuspendLayout();
            // 
            // labelX_AppVersion
            // 
            this.labelX_AppVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_AppVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_AppVersion.Location = new System.Drawing.Point(54, 26);
            this.labelX_AppVersion.Name = "labelX_AppVersion";
            this.labelX_AppVersion.Size = new System.Drawing.Size(425, 23);
            this.labelX_AppVersion.TabIndex = 0;
            this.labelX_AppVersion.Text = "VelmeTec Version: ";
            // 
            // checkBoxX_AutoBlackBar
            // 
            this.checkBoxX_AutoBlackBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_AutoBlackBar.FocusCuesEnabled = false;
            this.checkBoxX_AutoBlackBar.Location = new System.Drawing.Point(54, 73);
            this.checkBoxX_AutoBlackBar.Name = "checkBoxX_AutoBlackBar";
            this.checkBoxX_AutoBlackBar.Size = new System.Drawing.Size(425, 23);
            this.checkBoxX_AutoBlackBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_AutoBlackBar.TabIndex = 1;
            this.checkBoxX_AutoBlackBar.Text = "Automatically add print quality bar for each new template";
            this.checkBoxX_AutoBlackBar.CheckedChanged += new System.EventHandler(this.CheckBoxXAutoBlackBarCheckedChanged);
            // 
            // comboBoxEx_language
            // 
            this.comboBoxEx_language.DisplayMember = "Text";
            this.comboBoxEx_language.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_language.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEx_language.ItemHeight = 26;
            this.comboBoxEx_language.Location = new System.Drawing.Point(54, 115);
            this.comboBoxEx_language.Name = "comboBoxEx_language";
            this.comboBoxEx_language.Size = new System.Drawing.Size(232, 32);
            this.comboBoxEx_language.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_language.TabIndex = 2;
            this.comboBoxEx_language.SelectedIndexChanged += new System.EventHandler(this.ComboBoxExLanguageSelectedIndexChanged);
            // 
            // buttonX_close
            // 
            this.buttonX_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_close.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX_close.Location = new System.Drawing.Point(374, 117);
            this.buttonX_close.Name = "buttonX_close";
            this.buttonX_close.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_close.Size = new System.Drawing.Size(105, 30);
            this.buttonX_close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_close.TabIndex = 3;
            this.buttonX_close.Text = "Close";
            this.buttonX_close.Click += new System.EventHandler(this.ButtonXCloseClick);
            // 
            // superTooltip_autoBlackBar
            // 
            this.superTooltip_autoBlackBar.LicenseKey = "YOUR-LICENSE-KEY";
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 171);
            this.Controls.Add(this.buttonX_close);
            this.Controls.Add(this.comboBoxEx_language);
            this.Controls.Add(this.checkBoxX_AutoBlackBar);
            this.Controls.Add(this.labelX_AppVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.FormSettingsLoad);
            this.ResumeLayout(false);
        }
    }
}
