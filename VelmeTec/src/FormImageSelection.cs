/*
 * Lets the user choose one image file from a given folder through an owner-drawn drop-down that
 * shows each name with a thumbnail. The user can also browse to copy more images into that folder.
 * The constructor creates the folder if it is missing, or fills the list and restores the last
 * choice kept in application settings. Every later change of selection writes that setting back.
 * The chosen bare file name is exposed through ImageSelected once Select is clicked.
 */
#region

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Application = System.Windows.Forms.Application;
using SWFWUpdater;

#endregion

namespace VelmeTec
{
    public partial class FormImageSelection : Form
    {
        /// <summary>
        /// Stays "" unless Select is clicked, so a caller reading it after the form was closed some
        /// other way gets an empty string.
        /// </summary>
        public string ImageSelected { get; private set; }

        /// <summary>
        /// Used as a plain prefix for file names, so it must end in a path separator.
        /// </summary>
        private readonly string _imagesFolder;
        private readonly TracerST _trace;
        private readonly StringHandlerST _myString;

        public FormImageSelection(string imagesFolder)
        {
            InitializeComponent();

            _trace = TracerST.Instance;
            _myString = StringHandlerST.Instance;

            ImageSelected = "";
            _imagesFolder = imagesFolder;

            try
            {
                // A newly created folder is empty, so the list is left unfilled. An error in
                // either branch is only logged and leaves the list empty.
                if (!Directory.Exists(imagesFolder))
                {
                    Directory.CreateDirectory(imagesFolder);
                }
                else
                {
                    PopulateComboBox();
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, false);
            }

            //Load Icon
            try
            {
                Icon = new Icon(Application.StartupPath + @"\Resources\App.ico");
            }
            catch (Exception ex)
            {
                _trace.LogError("Error loading App.ico. " + ex.Message);
            }

            //Favourite Colors
            if (Properties.Settings.Default.OEMButtonColorStyle1 <= (uint)eButtonColor.DarkOrange)
            {
                buttonX_ImageBrowse.ColorTable = (eButtonColor)Properties.Settings.Default.OEMButtonColorStyle1;
                buttonX_selectImage.ColorTable = (eButtonColor)Properties.Settings.Default.OEMButtonColorStyle1;
            }

            InitStrings();
        }

        private void InitStrings()
        {
            Text = _myString.Get("ImageSelectTitle");
            labelX_ImageName.Text = _myString.Get("Image");

            buttonX_ImageBrowse.Text = _myString.Get("Browse");
            buttonX_ImageBrowse.Tooltip = _myString.Get("BrowseTooltip");

            buttonX_selectImage.Text = _myString.Get("Select");
        }

        private void PopulateComboBox()
        {
            //Populate ComboBox with items in Images folder
            foreach (var filename in Directory.GetFiles(_imagesFolder))
            {
                var filenameNoPath = Path.GetFileName(filename);
                if (filenameNoPath != null)
                    comboBox_imageSelection.Items.Add(filenameNoPath);
            }

            // Assigning a name that is not in the list selects nothing and leaves Text empty,
            // which the next check turns into the first file. A selection that changes the index
            // also fires SelectedIndexChanged, which saves the setting again.
            comboBox_imageSelection.SelectedItem = Properties.Settings.Default.LastImageSelected;

            if (comboBox_imageSelection.Text == "" && comboBox_imageSelection.Items.Count > 0)
            {
                comboBox_imageSelection.SelectedIndex = 0;
            }
        }

        private void ButtonXSelectImageClick(object sender, EventArgs e)
        {
            // This can be "" when the folder holds no files.
            ImageSelected = comboBox_imageSelection.Text;
            Close();
        }

        private void ButtonXImageBrowseClick(object sender, EventArgs e)
        {
            //Select images to copy to Images folder
            OpenFileDialog fileDialog = new OpenFileDialog
            {
                Filter = @"Images (*.BMP;*.JPG;*.GIF;*.PNG;*.TIF)|*.BMP;*.JPG;*.GIF;*.PNG;*.TIF|All files (*.*)|*.*",
                Multiselect = true,
                Title = _myString.Get("BrowseForImages")
            };

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string lastImg = comboBox_imageSelection.Text;

                foreach (string selPhoto in fileDialog.FileNames)
                {
                    bool overwrite = false;

                    try
                    {
                        // Copying without overwrite makes an existing name throw, which leads to
                        // the prompt below.
                        File.Copy(selPhoto, _imagesFolder + Path.GetFileName(selPhoto));
                    }
                    catch (Exception ex)
                    {
                        // An existing target asks whether to overwrite it. Other failures are logged.
                        if (File.Exists(_imagesFolder + Path.GetFileName(selPhoto)))
                        {
                            // Only a Yes result from the prompt triggers the overwrite.
                            if (MessageBoxEx.Show(string.Format(_myString.Get("OverwriteQuestion"), Path.GetFileName(selPhoto), _imagesFolder),
                                    _myString.Get("Warning"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                overwrite = true;
                            }
                        }
                        else
                        {
                            Excpt.Log(_trace, ex.Message, false);
                        }
                    }

                    // A declined prompt or any other failure leaves this false, so the file is
                    // skipped.
                    if (overwrite)
                    {
                        try
                        {
                            File.Copy(selPhoto, _imagesFolder + Path.GetFileName(selPhoto), true);
                        }
                        catch (Exception ex)
                        {
                            Excpt.Log(_trace, ex.Message, true);
                        }
                    }

                    // Recorded even when the copy was skipped or failed, so after the loop it
                    // names the last file picked in the dialog.
                    lastImg = Path.GetFileName(selPhoto);
                }

                // The list is cleared first because PopulateComboBox only appends.
                // PopulateComboBox also reselects the saved name, which the next line replaces
                // with lastImg.
                comboBox_imageSelection.Items.Clear();
                PopulateComboBox();
                comboBox_imageSelection.SelectedItem = lastImg;
            }
        }

        private void ComboBoxImageSelectionDrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rec = e.Bounds;

            // An index of -1 means no item, so nothing is drawn.
            if (e.Index >= 0)
            {
                string img = ((ComboBox)sender).Items[e.Index].ToString();
                // Each draw reloads the file from disk and disposes it, so the image file is not
                // held open. A file that is no image is listed by its name alone.
                try
                {
                    using (Image imgToPaint = Image.FromFile(_imagesFolder + img))
                    using (var grayFont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular, GraphicsUnit.Point, 0))
                    using (var grayBrush = new SolidBrush(Color.FromArgb(64, 64, 64)))
                    {
                        g.DrawString(img, grayFont, grayBrush, rec.X, rec.Top);
                        // The thumbnail is square, Height − 5 pixels on a side, and starts one
                        // item height plus 10 pixels in from the right edge. With 40-pixel items
                        // in a 325-wide bound, it starts at x = 275 and is 35 by 35.
                        g.DrawImage(imgToPaint, rec.Width - rec.Height - 10, rec.Y, rec.Height - 5, rec.Height - 5);
                    }
                }
                catch (Exception)
                {
                    // The fallback draws the name alone in the control's own font.
                    g.DrawString(img, e.Font, Brushes.DimGray, rec.X, rec.Top);
                }
            }
        }

        private void ComboBoxImageSelectionSelectedIndexChanged(object sender, EventArgs e)
        {
            // The setting is saved on every selection change, including changes made by code.
            Properties.Settings.Default.LastImageSelected = comboBox_imageSelection.Text;
            Properties.Settings.Default.Save();
        }
    }
}
