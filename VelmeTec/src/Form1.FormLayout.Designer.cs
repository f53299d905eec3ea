using System.Windows.Forms;

namespace VelmeTec
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Controls added earlier sit in front, so Add order sets overlap; EndInit and ResumeLayout
		/// stay last.
		/// </summary>
		private void InitializeFormLayout()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonX_componentMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_componentMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonX_componentMoveUp.FocusCuesEnabled = false;
            this.buttonX_componentMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_componentMoveUp.Image")));
            this.buttonX_componentMoveUp.Location = new System.Drawing.Point(165, 559);
            this.buttonX_componentMoveUp.Name = "buttonX_componentMoveUp";
            this.buttonX_componentMoveUp.Size = new System.Drawing.Size(36, 36);
            this.buttonX_componentMoveUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX_componentMoveUp.TabIndex = 108;
            this.buttonX_componentMoveUp.Tooltip = "Move the component up in the list";
            this.buttonX_componentMoveUp.Click += new System.EventHandler(this.ButtonXComponentMoveUpClick);
            // 
            // buttonX_componentMoveDown
            // 
            this.buttonX_componentMoveDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_componentMoveDown.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_componentMoveDown.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.buttonX_componentMoveDown.FocusCuesEnabled = false;
            this.buttonX_componentMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonX_componentMoveDown.Image")));
            this.buttonX_componentMoveDown.Location = new System.Drawing.Point(130, 559);
            this.buttonX_componentMoveDown.Name = "buttonX_componentMoveDown";
            this.buttonX_componentMoveDown.Size = new System.Drawing.Size(36, 36);
            this.buttonX_componentMoveDown.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX_componentMoveDown.TabIndex = 107;
            this.buttonX_componentMoveDown.Tooltip = "Move the component down in the list";
            this.buttonX_componentMoveDown.Click += new System.EventHandler(this.ButtonXComponentMoveDownClick);
            // 
            // superTooltip_templateNumber
            // 
            this.superTooltip_templateNumber.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Office2003);
            this.superTooltip_templateNumber.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // labelX_Components
            // 
            this.labelX_Components.BackColor = System.Drawing.Color.Transparent;
            this.labelX_Components.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_Components.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_Components.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_Components.Location = new System.Drawing.Point(149, 15);
            this.labelX_Components.Name = "labelX_Components";
            this.labelX_Components.SingleLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX_Components.Size = new System.Drawing.Size(219, 23);
            this.labelX_Components.TabIndex = 109;
            this.labelX_Components.Text = "Components";
            this.labelX_Components.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX_Components.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintDotNetLabel);
            // 
            // panelEx_bottom
            // 
            this.panelEx_bottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_bottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx_bottom.Controls.Add(this.panelEx_logo);
            this.panelEx_bottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx_bottom.Location = new System.Drawing.Point(-16, 641);
            this.panelEx_bottom.Name = "panelEx_bottom";
            this.panelEx_bottom.Size = new System.Drawing.Size(949, 50);
            this.panelEx_bottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_bottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx_bottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx_bottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx_bottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarShadow;
            this.panelEx_bottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelEx_bottom.Style.GradientAngle = 90;
            this.panelEx_bottom.TabIndex = 110;
            // 
            // panelEx_logo
            // 
            this.panelEx_logo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_logo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx_logo.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx_logo.Location = new System.Drawing.Point(36, 1);
            this.panelEx_logo.Name = "panelEx_logo";
            this.panelEx_logo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panelEx_logo.Size = new System.Drawing.Size(500, 50);
            this.panelEx_logo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_logo.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx_logo.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx_logo.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx_logo.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx_logo.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelEx_logo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarShadow;
            this.panelEx_logo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelEx_logo.Style.GradientAngle = 90;
            this.panelEx_logo.TabIndex = 0;
            // 
            // panelEx_middle
            // 
            this.panelEx_middle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_middle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx_middle.Controls.Add(this.labelX_Components);
            this.panelEx_middle.Controls.Add(this.buttonX_componentDelete);
            this.panelEx_middle.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx_middle.Location = new System.Drawing.Point(-16, 222);
            this.panelEx_middle.Name = "panelEx_middle";
            this.panelEx_middle.Size = new System.Drawing.Size(949, 422);
            this.panelEx_middle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_middle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx_middle.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx_middle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx_middle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarShadow;
            this.panelEx_middle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelEx_middle.Style.GradientAngle = 90;
            this.panelEx_middle.TabIndex = 111;
            // 
            // Form1
            // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(933, 691);
			this.Controls.Add(this.panelEx_NoComponents_withPrintBar);
			this.Controls.Add(this.buttonX_componentMoveUp);
			this.Controls.Add(this.buttonX_componentMoveDown);
			this.Controls.Add(this.buttonX_AddBarcode);
			this.Controls.Add(this.buttonX_AddImage);
			this.Controls.Add(this.buttonX_AddShape);
			this.Controls.Add(this.buttonX_AddText);
			this.Controls.Add(this.superTabControl_Main);
			this.Controls.Add(this.panelEx_top);
			this.Controls.Add(this.listViewEx_Components);
			this.Controls.Add(this.panelEx_bottom);
			this.Controls.Add(this.panelEx_middle);
			this.Controls.Add(this.groupPanel_LocationScroll);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(949, 730);
			this.Name = "Form1";
			this.Text = "VelmeTec";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1FormClosing);
			this.Load += new System.EventHandler(this.Form1Load);
			this.Shown += new System.EventHandler(this.Form1Shown);
			this.panelEx_top.ResumeLayout(false);
			this.expandablePanel_moreTemplateButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInputCassetteTypeOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInput_templateNumber)).EndInit();
			this.groupPanel_Template.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			this.panelEx1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.superTabControl_Main)).EndInit();
			this.superTabControl_Main.ResumeLayout(false);
			this.superTabControlPanel_MainLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.superTabControl_ComponentLayouts)).EndInit();
			this.superTabControl_ComponentLayouts.ResumeLayout(false);
			this.superTabControlPanel_LayoutText.ResumeLayout(false);
			this.groupPanel_Anchor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInput_MaxNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInput_MinNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInput_FontSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInput_MaxCharacters)).EndInit();
			this.superTabControlPanel_LayoutBarcode.ResumeLayout(false);
			this.groupPanel_Rectangular2D.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInput_moduleWidth)).EndInit();
			this.groupPanel_BarcodeSize.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInput_barcodeWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInput_barcodeHeight)).EndInit();
			this.superTabControlPanel_LayoutImage.ResumeLayout(false);
			this.groupPanel_ImageSize.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInput_imageWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInput_imageHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_imageSelected)).EndInit();
			this.superTabControlPanel_LayoutShape.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInput_shapeLineThickness)).EndInit();
			this.groupPanel_ShapeSize.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInput_shapeSizeX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.integerInput_shapeSizeY)).EndInit();
			this.superTabControlPanel1.ResumeLayout(false);
			this.panelEx_imagesListCopiesSlideType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInput_imagesListCopies)).EndInit();
			this.groupPanel3.ResumeLayout(false);
			this.superTabControlPanel_LayoutCreateList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_TextList)).EndInit();
			this.panelEx_textListCopiesSlideType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.integerInput_textListCopies)).EndInit();
			this.groupPanel_AddOption.ResumeLayout(false);
			this.superTabControlPanel_MainInputOutput.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_LogList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_BarcodeInList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_BarcodeOutList)).EndInit();
			this.groupPanel_LocationScroll.ResumeLayout(false);
			this.groupPanel_LocationScroll.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
			this.panelEx_NoComponents_withPrintBar.ResumeLayout(false);
			this.panelEx_bottom.ResumeLayout(false);
			this.panelEx_middle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
