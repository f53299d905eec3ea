namespace VelmeTec
{
    partial class FormTemplateName
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX buttonX_OK;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_TemplateNameEntry;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.LabelX labelX_templateNumber;
        private DevComponents.Editors.IntegerInput integerInput_templateNumber;
        private DevComponents.DotNetBar.SuperTooltip superTooltip_templateNumber;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTemplateName));
            this.buttonX_OK = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX_TemplateNameEntry = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.labelX_templateNumber = new DevComponents.DotNetBar.LabelX();
            this.integerInput_templateNumber = new DevComponents.Editors.IntegerInput();
            this.superTooltip_templateNumber = new DevComponents.DotNetBar.SuperTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_templateNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX_OK
            // 
            this.buttonX_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX_OK.FocusOnLeftMouseButtonDown = true;
            this.buttonX_OK.Location = new System.Drawing.Point(279, 90);
            this.buttonX_OK.Name = "buttonX_OK";
            this.buttonX_OK.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_OK.Size = new System.Drawing.Size(110, 43);
            this.buttonX_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_OK.TabIndex = 1;
            this.buttonX_OK.Text = "OK";
            this.buttonX_OK.Click += new System.EventHandler(this.ButtonXOKClick);
            // 
            // textBoxX_TemplateNameEntry
            // 
            this.textBoxX_TemplateNameEntry.Border.Class = "TextBoxBorder";
            this.textBoxX_TemplateNameEntry.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_TemplateNameEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_TemplateNameEntry.Location = new System.Drawing.Point(30, 21);
            this.textBoxX_TemplateNameEntry.MaxLength = 99;
            this.textBoxX_TemplateNameEntry.Name = "textBoxX_TemplateNameEntry";
            this.textBoxX_TemplateNameEntry.Size = new System.Drawing.Size(359, 29);
            this.textBoxX_TemplateNameEntry.TabIndex = 2;
            this.textBoxX_TemplateNameEntry.WatermarkColor = System.Drawing.Color.LightSalmon;
            this.textBoxX_TemplateNameEntry.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX_TemplateNameEntry.WatermarkText = "Enter the new Template name here...";
            this.textBoxX_TemplateNameEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxXTemplateNameEntryKeyDown);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Black;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            // 
            // labelX_templateNumber
            // 
            this.labelX_templateNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_templateNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_templateNumber.Location = new System.Drawing.Point(98, 67);
            this.labelX_templateNumber.Name = "labelX_templateNumber";
            this.labelX_templateNumber.Size = new System.Drawing.Size(175, 23);
            this.labelX_templateNumber.TabIndex = 3;
            this.labelX_templateNumber.Text = "Template Number";
            // 
            // integerInput_templateNumber
            // 
            this.integerInput_templateNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_templateNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput_templateNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_templateNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_templateNumber.Location = new System.Drawing.Point(30, 65);
            this.integerInput_templateNumber.MaxValue = 9999;
            this.integerInput_templateNumber.MinValue = 1;
            this.integerInput_templateNumber.Name = "integerInput_templateNumber";
            this.integerInput_templateNumber.ShowUpDown = true;
            this.integerInput_templateNumber.Size = new System.Drawing.Size(62, 26);
            this.integerInput_templateNumber.TabIndex = 4;
            this.integerInput_templateNumber.Value = 9999;
            this.integerInput_templateNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IntegerInputTemplateNumberKeyDown);
            // 
            // superTooltip_templateNumber
            // 
            this.superTooltip_templateNumber.LicenseKey = "YOUR-LICENSE-KEY";
            // 
            // FormTemplateName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(423, 154);
            this.Controls.Add(this.integerInput_templateNumber);
            this.Controls.Add(this.labelX_templateNumber);
            this.Controls.Add(this.textBoxX_TemplateNameEntry);
            this.Controls.Add(this.buttonX_OK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTemplateName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Template Name";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTemplateNameFormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTemplateNameKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_templateNumber)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
