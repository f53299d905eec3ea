namespace VelmeTec
{
    partial class FormExport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExport));
            this.buttonX_exportThisComputer = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_exportToZip = new DevComponents.DotNetBar.ButtonX();
            this.listViewEx_TemplatesToExport = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.labelX_exportInstructions = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // buttonX_exportThisComputer
            // 
            this.buttonX_exportThisComputer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_exportThisComputer.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_exportThisComputer.Location = new System.Drawing.Point(410, 206);
            this.buttonX_exportThisComputer.Name = "buttonX_exportThisComputer";
            this.buttonX_exportThisComputer.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_exportThisComputer.Size = new System.Drawing.Size(116, 84);
            this.buttonX_exportThisComputer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_exportThisComputer.TabIndex = 0;
            this.buttonX_exportThisComputer.Text = "Export directly to printing application on this computer.";
            this.buttonX_exportThisComputer.Click += new System.EventHandler(this.ButtonXExportThisComputerClick);
            // 
            // buttonX_exportToZip
            // 
            this.buttonX_exportToZip.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_exportToZip.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_exportToZip.Location = new System.Drawing.Point(410, 95);
            this.buttonX_exportToZip.Name = "buttonX_exportToZip";
            this.buttonX_exportToZip.Padding = new System.Windows.Forms.Padding(3);
            this.buttonX_exportToZip.Size = new System.Drawing.Size(116, 85);
            this.buttonX_exportToZip.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_exportToZip.TabIndex = 1;
            this.buttonX_exportToZip.Text = "Export for printing on another computer.";
            this.buttonX_exportToZip.Click += new System.EventHandler(this.ButtonXExportToZipClick);
            // 
            // listViewEx_TemplatesToExport
            // 
            this.listViewEx_TemplatesToExport.Border.Class = "ListViewBorder";
            this.listViewEx_TemplatesToExport.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewEx_TemplatesToExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewEx_TemplatesToExport.FullRowSelect = true;
            this.listViewEx_TemplatesToExport.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewEx_TemplatesToExport.HideSelection = false;
            this.listViewEx_TemplatesToExport.LabelWrap = false;
            this.listViewEx_TemplatesToExport.Location = new System.Drawing.Point(31, 62);
            this.listViewEx_TemplatesToExport.Name = "listViewEx_TemplatesToExport";
            this.listViewEx_TemplatesToExport.Size = new System.Drawing.Size(328, 268);
            this.listViewEx_TemplatesToExport.TabIndex = 2;
            this.listViewEx_TemplatesToExport.UseCompatibleStateImageBehavior = false;
            this.listViewEx_TemplatesToExport.View = System.Windows.Forms.View.Details;
            // 
            // labelX_exportInstructions
            // 
            this.labelX_exportInstructions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_exportInstructions.Location = new System.Drawing.Point(31, 12);
            this.labelX_exportInstructions.Name = "labelX_exportInstructions";
            this.labelX_exportInstructions.Size = new System.Drawing.Size(265, 44);
            this.labelX_exportInstructions.TabIndex = 3;
            this.labelX_exportInstructions.Text = "Select the Template(s) to export.  To select multiple templates use Ctrl-click.";
            this.labelX_exportInstructions.WordWrap = true;
            // 
            // FormExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 375);
            this.Controls.Add(this.labelX_exportInstructions);
            this.Controls.Add(this.listViewEx_TemplatesToExport);
            this.Controls.Add(this.buttonX_exportToZip);
            this.Controls.Add(this.buttonX_exportThisComputer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExport";
            this.Text = "Export for Printing Application";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX buttonX_exportThisComputer;
        private DevComponents.DotNetBar.ButtonX buttonX_exportToZip;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewEx_TemplatesToExport;
        private DevComponents.DotNetBar.LabelX labelX_exportInstructions;
    }
}
