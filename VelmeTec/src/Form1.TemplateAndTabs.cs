/*
 * Drives the template designer form: it loads a template, shows its components for editing and
 * writes each edit to the model. The constructor sets up the string, language and trace
 * singletons, the designer's data folders and the colour image list. Choosing an entry in the
 * template name combo box loads an SVGTemplate from its folder, sizes the preview for a slide or a
 * cassette and points the file watcher at the SVG file. UpdateTemplateUI then rebuilds the
 * component list, the component tabs, the input-output grids and the preview. Each edit handler
 * passes one control value to _svgT, and the watcher redraws the preview when the template file
 * changes. All handlers share _fUpdatingUI and _formLoaded: the Init methods set _fUpdatingUI
 * while they fill controls from the model, so the change events this raises write nothing back,
 * and nothing is written before the form has loaded.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SWFWUpdater;
using VelmeTec.Properties;

namespace VelmeTec
{
    public partial class Form1 : Form
    {
        #region Fields

        /// <summary>
        /// Every click and selection is logged through this tracer, and Excpt.Log writes caught
        /// exceptions to it.
        /// </summary>
        private TracerST _trace;
        private StringHandlerST _myString;
        private LanguagesST _languages;
        private UpdaterClient _updater;
        /// <summary>
        /// The loaded template, or null when none is loaded, for example before the first selection
        /// or just after a template is deleted. UpdateTemplateUI, InitComponentUI, ShowPreview and
        /// the input-output code check for null. The edit handlers do not check, because
        /// UpdateTemplateUI disables their controls while no template is loaded.
        /// </summary>
        private SVGTemplate _svgT;

        /// <summary>
        /// True while code copies model values into controls. Every change handler tests it, so a
        /// value set from the model is not written back as an edit. Each Init method sets it, fills
        /// its controls and clears it again. A fill that left it set would make all later edits be
        /// ignored.
        /// </summary>
        private bool _fUpdatingUI;
        /// <summary>
        /// The edit handlers act only when this is true, so control values set while the form is
        /// being built never reach a template.
        /// </summary>
        private bool _formLoaded;
        // Cleared in Form1Shown; until then a cassette type change keeps the template's offset.
        private bool _startup = true;
        /// <summary>
        /// True only while ComboBoxExTemplateNameSelectedIndexChanged loads a template. It is
        /// cleared at the end of that handler even when loading throws.
        /// </summary>
        private bool _templateChanged;
        private bool _fDragging;
        private int _dragDeltaX;
        private int _dragDeltaY;
        private bool _nonLetterKey;
        /// <summary>
        /// The pixel size of the selected cassette type. New cassette templates are created at this
        /// size, and the location scroll bars use it as their range for cassette templates.
        /// </summary>
        private Size _selectedSize;

        // Names are appended to these folders by concatenation, so each ends with a separator.
        private string _currentTemplateFolder;
        private string _dataFolderTemplates;
        private string _dataFolderTemplatesCassette;
        private string _dataFolderImages;

        /// <summary>
        /// Holds one 16 x 16 square per colour, looked up by the same combo name that the colour
        /// combo boxes use.
        /// </summary>
        private ImageList _colorSquaresList;
        private ImageList _imagesFolderList;

        private const float _epsilon = 0.01f;

        // The date formats offered for date text, in the printing application's notation.
        private static readonly string[] DateFormats =
            {
                "MM/dd/yyyy", "dd/MM/yyyy", "yyyy-MM-dd", "MM/dd/yy", "dd/MM/yy", "dd.MM.yyyy", "dd-MMM-yyyy", "MMM dd, yyyy"
            };

        #endregion

        public Form1()
        {
            InitializeComponent();

            _trace = TracerST.Instance;
            _myString = StringHandlerST.Instance;
            // _myString.Get looks up its names in the VelmeTec.Strings resources of this assembly
            // through this manager, so it must be set before any localised text is requested.
            _myString.ResManager = new ResourceManager("VelmeTec.Strings", typeof(Form1).Assembly);
            _languages = LanguagesST.Instance;
            SetInitialLanguage();

            // The designer's own folders under CommonApplicationData\<CompanyName>\<ProductName>. They
            // must not be the printing application's Templates folders, which Export writes and empties.
            // The platform's separator keeps the paths usable by GDI+ (Image.FromFile) as well.
            string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                             Application.CompanyName, Application.ProductName);
            // With a data folder D, this gives "D\SlideTemplates\". A slide template named Lab
            // then lives in "D\SlideTemplates\Lab\" as "Lab.svg", next to the image files copied
            // into it.
            _dataFolderTemplates = Path.Combine(dataFolder, "SlideTemplates") + Path.DirectorySeparatorChar;
            _dataFolderTemplatesCassette = Path.Combine(dataFolder, "CassetteTemplates") + Path.DirectorySeparatorChar;
            _dataFolderImages = Path.Combine(dataFolder, "Images") + Path.DirectorySeparatorChar;
            // Only missing folders are created. An existing folder is left as it is, together with
            // its templates and images.
            foreach (string folder in new[] { _dataFolderTemplates, _dataFolderTemplatesCassette, _dataFolderImages })
            {
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
            }

            // One square per colour, in AvailColors order and keyed by the colour's combo name.
            _colorSquaresList = new ImageList();
            foreach (AvailColors color in Utils.EnumToList<AvailColors>())
            {
                // The key is the colour's combo name, so a square can be found by the text that a
                // colour combo box shows.
                _colorSquaresList.Images.Add(Colors.ComboBoxName(color), CreateColorSquare(color, 16, 16));
            }
            _imagesFolderList = new ImageList();

            _updater = new UpdaterClient();

            // The component list is in Details view with no header, so it needs one column.
            listViewEx_Components.Columns.Add("", listViewEx_Components.Width - SystemInformation.VerticalScrollBarWidth - 4);

            UpdateStrings();
        }

        #region Template

        /// <summary>
        /// Called at start-up and after a template is deleted. It selects the remembered cassette
        /// type, rebuilds the template name list and selects its first template. That selection
        /// raises the name handler, which loads the template and refreshes the UI. UpdateTemplateUI
        /// is called here only when no template ended up loaded, so that the controls are disabled.
        /// </summary>
        private void InitTemplateUI()
        {
            _trace.LogMsg("InitTemplateUI");

            // The cassette type last chosen is the one new cassette templates start with.
            for (int i = 0; i < comboBoxExCassetteType.Items.Count; i++)
            {
                // The loop does not stop at a match, so the last row with the remembered size is
                // selected. When no row matches, the current selection stays. Changing
                // SelectedIndex raises the cassette type handler.
                if (((CassetteTypesSource.CassetteTypeItem)comboBoxExCassetteType.Items[i]).size == Settings.Default.LastCassetteTypeSize)
                {
                    comboBoxExCassetteType.SelectedIndex = i;
                }
            }

            UpdateTemplateNameComboBox();
            // Entry 0 is a section header; selecting entry 1 loads the first template.
            if (comboBoxEx_TemplateName.Items.Count > 1)
            {
                // If entry 1 is itself a header, for example when the slide section is empty, the
                // name handler moves on to entry 2. With the entries "----  Slide", "----
                // Cassette" and "C1", selecting 1 therefore loads C1. If entry 1 is already
                // selected, no event is raised and nothing is loaded here.
                comboBoxEx_TemplateName.SelectedIndex = 1;
            }
            if (_svgT == null)
            {
                UpdateTemplateUI();
            }
        }

        /// <summary>
        /// Loads the template of the selected entry and adapts the form to its kind. Slide
        /// templates get a fixed preview size and place. Cassette templates are sized through the
        /// cassette type handler. The watcher is pointed at the new file, and then the whole UI is
        /// rebuilt.
        /// </summary>
        private void ComboBoxExTemplateNameSelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxEx_TemplateName.SelectedIndex;
            // The index is -1 while the combo box is cleared or rebuilt, and there is nothing to
            // load then.
            if (index < 0)
            {
                return;
            }
            string templateName = comboBoxEx_TemplateName.Items[index].ToString();
            // A section header is no template; the selection moves on to the entry below it.
            if (templateName.StartsWith("----  "))
            {
                if (index + 1 < comboBoxEx_TemplateName.Items.Count)
                {
                    comboBoxEx_TemplateName.SelectedIndex = index + 1;
                }
                return;
            }

            _trace.LogMsg("Template selected: " + templateName);
            try
            {
                // Keeps the cassette handler from replacing the stored offset with the default.
                _templateChanged = true;
                // IsCassetteTemplate reads the combo selection, so it is read here while the
                // selection is on the entry being loaded.
                bool cassette = IsCassetteTemplate();
                // For a cassette template named Lab1 the folder is "<CassetteTemplates>\Lab1\",
                // and the file loaded next is "<CassetteTemplates>\Lab1\Lab1.svg".
                _currentTemplateFolder = (cassette ? _dataFolderTemplatesCassette : _dataFolderTemplates) + templateName + Path.DirectorySeparatorChar;
                // If the file cannot be opened or read, the exception goes to the catch below. The
                // rest of this block is skipped and _templateChanged is still cleared.
                _svgT = new SVGTemplate(_currentTemplateFolder + templateName + ".svg");

                // The fixed English names, not the localised radio texts, go to the printing application.
                Settings.Default.LastTemplatePrinter = cassette ? "Cassette Printer" : "Slide Printer";
                Settings.Default.Save();

                if (cassette)
                {
                    // The cassette handler sizes the template and the preview; it is called directly
                    // when the row is already selected.
                    int row = comboBoxExCassetteType.FindStringExact(_svgT.CassetteType);
                    if (row < 0)
                    {
                        row = comboBoxExCassetteType.SelectedIndex;
                    }
                    // Setting SelectedIndex to the value it already has raises no event. The else
                    // branch calls the handler directly so that the template and the preview are
                    // still sized.
                    if (comboBoxExCassetteType.SelectedIndex != row)
                    {
                        comboBoxExCassetteType.SelectedIndex = row;
                    }
                    else
                    {
                        comboBoxExCassetteType_SelectedIndexChanged(comboBoxExCassetteType, EventArgs.Empty);
                    }
                    // This is set after the cassette handler has run, so the input shows the
                    // offset stored in the template.
                    integerInputCassetteTypeOffset.Value = _svgT.CassetteTypeOffset;
                }
                else
                {
                    // The slide preview has a fixed place, and pictureBox1 sits 5 pixels right of
                    // and 4 pixels below svgPictureBox1, at the same size.
                    svgPictureBox1.Location = new Point(510, 11);
                    svgPictureBox1.Size = SVGTemplate.SlideTemplateSize;
                    pictureBox1.Location = new Point(515, 15);
                    pictureBox1.Size = SVGTemplate.SlideTemplateSize;
                    textBoxX_scroll.Visible = true;
                    svgPictureBox1.Visible = true;
                    pictureBox1.Visible = true;
                }
                // The cassette type, the offset input and its label are shown only for cassette
                // templates.
                comboBoxExCassetteType.Visible = cassette;
                integerInputCassetteTypeOffset.Visible = cassette;
                labelXTypeOffsetLabel.Visible = cassette;

                // The watcher redraws the preview whenever the template file is written. Its path
                // must be a plain full path.
                fileSystemWatcher1.EnableRaisingEvents = false;
                fileSystemWatcher1.Path = Path.GetFullPath(_currentTemplateFolder);
                // The filter is the SVG file name alone, so other files in the template folder,
                // such as copied images, raise no events.
                fileSystemWatcher1.Filter = templateName + ".svg";
                fileSystemWatcher1.EnableRaisingEvents = true;

                UpdateTemplateUI();
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
            // This is outside the try block, so the flag is cleared whether loading succeeded or
            // failed.
            _templateChanged = false;
        }

        /// <summary>
        /// Shows the loaded template: its number, its components (the current one selected), the
        /// input-output lists and the preview. Without a template only New and Settings can be used.
        /// </summary>
        private void UpdateTemplateUI()
        {
            bool templateLoaded = (_svgT != null);
            buttonX_Preview.Enabled = templateLoaded;
            buttonX_ExportTemplate.Enabled = templateLoaded;
            expandablePanel_moreTemplateButtons.Enabled = templateLoaded;
            superTabControl_Main.Enabled = templateLoaded;
            buttonX_AddText.Enabled = templateLoaded;
            buttonX_AddShape.Enabled = templateLoaded;
            buttonX_AddImage.Enabled = templateLoaded;
            buttonX_AddBarcode.Enabled = templateLoaded;

            // The list is always cleared and then refilled in the order of _svgT.Components. Other
            // code relies on that order, for example UpdateInputOutputUI, which appends only the
            // entries past the list's count.
            listViewEx_Components.Items.Clear();
            if (templateLoaded)
            {
                buttonX_SaveAsTemplate.Show();
                integerInput_templateNumber.Value = _svgT.TemplateNumber;
                foreach (SVGComponent component in _svgT.Components)
                {
                    listViewEx_Components.Items.Add(component.ComponentName);
                }
                // CurrentComponent is null for a template without components, and then nothing is
                // selected.
                if (_svgT.CurrentComponent != null)
                {
                    SelectComponentInList(_svgT.CurrentComponent.ComponentName);
                }
            }
            // The barcode lists are filled before InitComponentUI. InitBarcodeTabUI indexes into
            // the barcode type list, and that list depends on whether the template is a slide or a
            // cassette template.
            InitBarcodeUI();
            InitComponentUI();
            InitInputOutputTabUI();
            ShowPreview();
        }

        private void ButtonXNewTemplateClick(object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_NewTemplate_Click");

            // All entries are collected, section headers included, so that the dialog can refuse a
            // name that is already listed.
            var templateNamesAlreadyInUse = comboBoxEx_TemplateName.Items.Cast<object>().Select(o => o.ToString()).ToList();
            var t = new FormTemplateName("", templateNamesAlreadyInUse, (comboBoxEx_TemplateName.Items.Count + 1));
            // The dialog is modal. It is read after it closes and disposed at the end of the
            // method, whether or not a template was made.
            t.ShowDialog();
            // An empty name means the dialog was dismissed.
            if (t.TemplateName != "")
            {
                try
                {
                    // The printer radio button decides the kind of the new template. For
                    // cassettes, _selectedSize is the size of the cassette type currently
                    // selected.
                    bool cassette = radioButtonCassettePrinter.Checked;
                    Size templateSize = cassette ? _selectedSize : SVGTemplate.SlideTemplateSize;
                    SVGTemplate newTemplate = SVGTemplate.CreateNewTemplate(cassette ? _dataFolderTemplatesCassette : _dataFolderTemplates,
                                                                            t.TemplateName, t.TemplateNumber, templateSize);
                    if (cassette)
                    {
                        newTemplate.CassetteType = comboBoxExCassetteType.Text;
                        // A new cassette template stores the cassette type text shown in the combo
                        // box together with that type's default offset.
                        newTemplate.CassetteTypeOffset = GetDefaultOffsetValue(comboBoxExCassetteType.Text);
                    }
                    // The print-quality bar is a filled black bar along the bottom edge.
                    if (Settings.Default.AutoPrintQualityBar)
                    {
                        // The new rectangle becomes the template's current component, so the size
                        // and location calls below apply to it. With a template W pixels wide and
                        // H high, the bar is W by 10 and sits at (0, H - 10).
                        newTemplate.AddShapeComponent(ShapeTypes.Rectangle);
                        newTemplate.UpdateSize_X(templateSize.Width);
                        newTemplate.UpdateSize_Y(10);
                        newTemplate.UpdateLocation_X(0);
                        newTemplate.UpdateLocation_Y(templateSize.Height - 10);
                    }
                    _trace.LogMsg("New template created: " + newTemplate.SVGFilename);

                    // The combo box is rebuilt first, because the new name has to be in it to be
                    // selected; selecting it loads the template.
                    UpdateTemplateNameComboBox();
                    // Selecting the new name raises the name handler, which loads the template
                    // from its folder.
                    comboBoxEx_TemplateName.SelectedIndex = comboBoxEx_TemplateName.FindStringExact(t.TemplateName);
                }
                catch (Exception ex)
                {
                    Excpt.Log(_trace, ex.Message, true);
                }
            }
            t.Dispose();
        }

        private void ButtonXDeleteTemplateClick(object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_DeleteTemplate_Click");

            // The question names the template that is loaded, and the folder is deleted only on
            // Yes.
            if (MessageBoxEx.Show(this, _myString.Get("DeleteTemplateTooltip") + ": " + _svgT.TemplateName + "?",
                                  _myString.Get("Warning"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // Nothing may hold the folder: not the watcher, the preview, the image box or the template.
                    fileSystemWatcher1.EnableRaisingEvents = false;
                    // Clearing the preview surface releases the open SVG document before its
                    // folder is removed.
                    svgPictureBox1.Surface = null;
                    if (pictureBox_imageSelected.Image != null)
                    {
                        pictureBox_imageSelected.Image.Dispose();
                        pictureBox_imageSelected.Image = null;
                    }
                    // With no template loaded, the UI that InitTemplateUI builds next shows the
                    // empty state if no other template is left.
                    _svgT = null;
                    // The delete is recursive, so the SVG file and every image copied into the
                    // template folder are removed. A failure here is logged, and InitTemplateUI is
                    // not reached.
                    Directory.Delete(_currentTemplateFolder, true);
                    _trace.LogMsg("Template folder deleted: " + _currentTemplateFolder);
                    InitTemplateUI();
                }
                catch (Exception ex)
                {
                    Excpt.Log(_trace, ex.Message, true);
                }
            }
        }

        // A template listed below the cassette section header is a cassette template.
        private bool IsCassetteTemplate()
        {
            // CassetteTemplateSectionIndex gives -1 when there is no cassette section, and then
            // nothing is a cassette template. With the slide header at 0, slides at 1 and 2 and
            // the cassette header at 3, index 4 is a cassette template and index 2 is not.
            return (comboBoxEx_TemplateName.SelectedIndex > CassetteTemplateSectionIndex()) &&
                   (CassetteTemplateSectionIndex() != -1);
        }

        private void ShowPreview()
        {
            try
            {
                // The SVG file is opened again from disk on every call, so the preview shows what
                // was last written. Without a template the surface is cleared.
                svgPictureBox1.Surface = (_svgT != null) ? Svg.SvgDocument.Open(Path.GetFullPath(_svgT.SVGFilename)) : null;
            }
            catch (Exception ex)
            {
                // The watcher may fire while the file is still being written; the next change redraws.
                Excpt.Log(_trace, ex.Message, false);
            }
        }

        /// <summary>
        /// The watcher may report several changes for one write, and each report reloads the
        /// preview.
        /// </summary>
        private void FileSystemWatcher1Changed(object sender, FileSystemEventArgs e)
        {
            ShowPreview();
        }

        private void Form1FormClosing(object sender, FormClosingEventArgs e)
        {
            _trace.LogMsg("Form1 closing");
            // Every change is already in the template file.
            fileSystemWatcher1.EnableRaisingEvents = false;
            // Settings changed during the session are saved once more on closing.
            Settings.Default.Save();
        }

        #endregion

        #region Components

        private void ButtonXAddTextComponentClick(object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_AddText_Click");
            try
            {
                // A new text component always starts as static text. The user can change its type
                // on the text tab.
                _svgT.AddTextComponent(TextTypes.StaticText);
                AddCurrentComponentToList();
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }

        private void ButtonXAddShapeComponentClick(object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_AddShape_Click");
            try
            {
                _svgT.AddShapeComponent(ShapeTypes.Rectangle);
                AddCurrentComponentToList();
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }

        private void ButtonXAddImageComponentClick(object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_AddImage_Click");
            try
            {
                // The dialog lists the images in the designer's shared images folder.
                var formImageSelection = new FormImageSelection(_dataFolderImages);
                formImageSelection.ShowDialog();

                // An empty name means no image was chosen, and nothing is added then.
                var imageFilename = formImageSelection.ImageSelected;
                formImageSelection.Dispose();
                if (imageFilename != "")
                {
                    // The template uses its own copy of the image.
                    if (!File.Exists(_currentTemplateFolder + imageFilename))
                    {
                        File.Copy(_dataFolderImages + imageFilename, _currentTemplateFolder + imageFilename, true);
                    }
                    // The component stores only the file name, which UpdateImageTabUI resolves
                    // against the template folder.
                    _svgT.AddImageComponent(imageFilename);
                    AddCurrentComponentToList();
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }

        private void ButtonXAddBarcodeComponentClick(object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_AddBarcode_Click");
            try
            {
                // New barcodes always start as DataMatrix.
                _svgT.AddBarcodeComponent(BarcodeType.DataMatrix);
                AddCurrentComponentToList();
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }

        // Lists the component just added, which is the template's current one, and shows its tab.
        private void AddCurrentComponentToList()
        {
            // The Layout tab is selected first because InitComponentUI brings the location box to
            // the front only when that tab is selected.
            superTabControl_Main.SelectedTab = superTabItem_MainLayout;
            // The new entry is appended, which keeps the list in the same order as
            // _svgT.Components.
            listViewEx_Components.Items.Add(_svgT.CurrentComponent.ComponentName);
            // Selecting the item also raises the list's selection handler, which sets this same
            // component as the current one.
            SelectComponentInList(_svgT.CurrentComponent.ComponentName);
            InitComponentUI();
        }

        /// <summary>
        /// Selects the first item whose text matches the name and scrolls to it. If no item
        /// matches, the selection is left as it is.
        /// </summary>
        private void SelectComponentInList(string componentName)
        {
            foreach (ListViewItem item in listViewEx_Components.Items)
            {
                if (item.Text == componentName)
                {
                    item.Selected = true;
                    item.EnsureVisible();
                    break;
                }
            }
        }

        private void ButtonXDeleteComponentClick(object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_componentDelete_Click");
            // Only the current component is deleted, and the list selection decides which
            // component that is through the selection handler.
            if (listViewEx_Components.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show(this, _myString.Get("SelectComponentOnLeft"));
            }
            else
            {
                try
                {
                    // The model also drops the component from the input, output and log lists and
                    // selects its neighbour.
                    string[] filesToDelete;
                    // The model returns the files that the component no longer needs, or null when
                    // there are none.
                    _svgT.DeleteComponent(out filesToDelete);
                    if (filesToDelete != null)
                    {
                        DeleteFiles(filesToDelete);
                    }
                    // The whole template UI is rebuilt, because the component list, the current
                    // component and the input-output lists have all changed.
                    UpdateTemplateUI();
                }
                catch (Exception ex)
                {
                    Excpt.Log(_trace, ex.Message, true);
                }
            }
        }

        private void ListViewExComponentsSelectedIndexChanged(object sender, EventArgs e)
        {
            // Moving the selection raises this twice, first with nothing selected.
            if (listViewEx_Components.SelectedItems.Count > 0)
            {
                var componentName = listViewEx_Components.SelectedItems[0].Text;
                _trace.LogMsg("Component selected: " + componentName);
                // Makes the clicked component the template's current one, so that later edits go
                // to it, and then shows its tab.
                _svgT.SetCurrentComponent(componentName);
                InitComponentUI();
            }
        }

        /// <summary>
        /// Shows the tab of the current component filled from the model, or the instructions when
        /// the template has no components, and sets the location controls.
        /// </summary>
        private void InitComponentUI()
        {
            SVGComponent component = (_svgT != null) ? _svgT.CurrentComponent : null;
            if (component == null)
            {
                panelEx_NoComponents_withPrintBar.Show();
                superTabControl_ComponentLayouts.Hide();
                groupPanel_LocationScroll.Hide();
                return;
            }
            panelEx_NoComponents_withPrintBar.Hide();
            superTabControl_ComponentLayouts.Show();
            // The location box lies on the Layout tab, in front of the component tabs; the
            // Input-Output tab and the list tabs cover that place and send it to the back.
            groupPanel_LocationScroll.Show();
            // This check keeps the location box behind the grids when InitComponentUI runs while
            // the Input-Output tab is selected.
            if (superTabItem_MainLayout.IsSelected)
            {
                groupPanel_LocationScroll.BringToFront();
            }

            // A component that has a list opens on its list.
            if (component.ComponentType == SVGComponentType.Text)
            {
                if (((SVGText)component).ListView)
                {
                    // The list's grid makes its columns only once it is shown, so the tab comes first.
                    superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutTextList;
                    InitTextListTabUI();
                }
                else
                {
                    InitTextTabUI();
                    superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutText;
                }
            }
            else if (component.ComponentType == SVGComponentType.Shape)
            {
                if (((SVGShape)component).ListView)
                {
                    // A shape in list view opens the images list tab, the same tab that image
                    // lists use.
                    InitImagesListTabUI();
                    superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutImagesList;
                }
                else
                {
                    InitShapeTabUI();
                    superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutShape;
                }
            }
            else if (component.ComponentType == SVGComponentType.Image)
            {
                if (((SVGImage)component).ListView)
                {
                    InitImagesListTabUI();
                    superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutImagesList;
                }
                else
                {
                    InitImageTabUI();
                    superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutImage;
                }
            }
            else
            {
                // Any other component type is treated as a barcode.
                InitBarcodeTabUI();
                superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutBarcode;
            }

            // The same range as MoveComponentX/Y; a component outside it shows at the edge.
            _fUpdatingUI = true;
            hScrollBarAdv_locationX.Maximum = IsCassetteTemplate() ? _selectedSize.Width : SVGTemplate.SlideTemplateSize.Width;
            vScrollBarAdv_locationY.Maximum = IsCassetteTemplate() ? _selectedSize.Height : SVGTemplate.SlideTemplateSize.Height;
            hScrollBarAdv_locationX.Value = Math.Max(hScrollBarAdv_locationX.Minimum, Math.Min(component.LocationX, hScrollBarAdv_locationX.Maximum));
            vScrollBarAdv_locationY.Value = Math.Max(vScrollBarAdv_locationY.Minimum, Math.Min(component.LocationY, vScrollBarAdv_locationY.Maximum));
            // The invariant culture writes plain digits, which the text handlers turn back into a
            // number with Utils.StringToInt.
            textBoxX_LocX.Text = component.LocationX.ToString(CultureInfo.InvariantCulture);
            textBoxX_LocY.Text = component.LocationY.ToString(CultureInfo.InvariantCulture);
            _fUpdatingUI = false;
        }

        private void DeleteFiles(string[] filesToDelete)
        {
            // Each file is tried separately, so one failure does not stop the rest from being
            // deleted.
            foreach (string file in filesToDelete)
            {
                try
                {
                    _trace.LogMsg("Delete file no longer used: " + file);
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    // As with list images, a file that cannot be deleted is only logged.
                    _trace.LogMsg(ex.Message);
                }
            }
        }

        private void HScrollBarAdvLocationXScroll(object sender, ScrollEventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                // e.NewValue is the position the bar is moving to, and the component follows it
                // while the bar is dragged.
                MoveComponentX(e.NewValue);
            }
        }

        private void VScrollBarAdvLocationYScroll(object sender, ScrollEventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                MoveComponentY(e.NewValue);
            }
        }

        private void TextBoxXLocXTextChanged(object sender, EventArgs e)
        {
            // An empty box is left alone while the user types a new value.
            if (!_fUpdatingUI && _formLoaded && textBoxX_LocX.Text != "")
            {
                // Every edit moves the component, so typing 12 moves it to 1 and then to 12.
                MoveComponentX(Utils.StringToInt(textBoxX_LocX.Text));
            }
        }

        private void TextBoxXLocYTextChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded && textBoxX_LocY.Text != "")
            {
                MoveComponentY(Utils.StringToInt(textBoxX_LocY.Text));
            }
        }

        private void SuperTabItemMainLayoutClick(object sender, EventArgs e)
        {
            _trace.LogMsg("superTabItem_MainLayout_Click");
            // Running InitComponentUI again brings the location box back in front of the component
            // tabs.
            InitComponentUI();
        }

        private void SuperTabItemMainInputOutputClick(object sender, EventArgs e)
        {
            _trace.LogMsg("superTabItem_MainInputOutput_Click");
            // Rebinding the grids refreshes them and sends the location box behind them.
            InitInputOutputTabUI();
        }

        #endregion

        #region Text Tab Control & Functions

        /// <summary>
        /// Fills the text tab's lists in the current language: the text types in TextTypes order,
        /// the colours in AvailColors order (the handlers cast the index back) and the date formats.
        /// </summary>
        private void InitTextUI()
        {
            _fUpdatingUI = true;
            comboBoxEx_TextType.Items.Clear();
            foreach (TextTypes textType in Utils.EnumToList<TextTypes>())
            {
                // TextStrings.Combo gives the resource name of the type's display text, so the
                // list appears in the current language.
                comboBoxEx_TextType.Items.Add(_myString.Get(TextStrings.Combo(textType)));
            }
            comboBoxEx_FontColor.Items.Clear();
            foreach (AvailColors color in Utils.EnumToList<AvailColors>())
            {
                comboBoxEx_FontColor.Items.Add(_myString.Get(Colors.ComboBoxName(color)));
            }
            comboBoxEx_dateFormat.Items.Clear();
            // The date formats are added as written and are not translated.
            comboBoxEx_dateFormat.Items.AddRange(DateFormats);
            _fUpdatingUI = false;
        }

        /// <summary>
        /// Copies the current text component into the text tab and shows only the controls its type
        /// uses. The flag keeps all of these settings from being written back.
        /// </summary>
        private void InitTextTabUI()
        {
            var text = (SVGText)_svgT.CurrentComponent;
            _fUpdatingUI = true;
            textBoxX_textComponentName.Text = text.ComponentName;
            // The index equals the enum value because InitTextUI fills the list in TextTypes
            // order.
            comboBoxEx_TextType.SelectedIndex = (int)text.TextType;
            textBoxX_tSpan.Text = text.TspanValue;
            comboBox_FontList.SelectedItem = text.FontName;
            integerInput_FontSize.Value = text.FontSize;
            checkBoxX_textBold.Checked = text.Bold;
            comboBoxEx_FontColor.SelectedIndex = (int)text.FontColor;
            radioButton_AnchorLeft.Checked = (text.Anchor == AnchorLocation.Left);
            radioButton_AnchorCenter.Checked = (text.Anchor == AnchorLocation.Center);
            radioButton_AnchorRight.Checked = (text.Anchor == AnchorLocation.Right);
            checkBoxX_HideAlways.Checked = text.HideText;
            checkBoxX_textProvideShowHide.Checked = text.ShowHideCheckbox;
            checkBoxX_textHideByDefault.Checked = text.HideByDefault;
            comboBoxEx_dateFormat.SelectedItem = text.DateFormat;
            integerInput_MaxCharacters.Value = text.MaxCharsEditText;
            integerInput_MinNumber.Value = text.MinNumber;
            integerInput_MaxNumber.Value = text.MaxNumber;
            checkBoxX_IncrementingNumber.Checked = text.Incrementing;
            checkBoxX_ZeroPad.Checked = text.ZeroPad;

            // The type's own settings share one place on the tab, so only that type's are shown.
            TextTypes textType = text.TextType;
            bool numeric = (textType == TextTypes.NumericText);
            labelX_MinValue.Visible = numeric;
            integerInput_MinNumber.Visible = numeric;
            labelX_MaxValue.Visible = numeric;
            integerInput_MaxNumber.Visible = numeric;
            checkBoxX_IncrementingNumber.Visible = numeric;
            // Zero padding applies only to an incrementing number, so it is shown only then.
            checkBoxX_ZeroPad.Visible = numeric && text.Incrementing;
            labelX_DateFormat.Visible = (textType == TextTypes.DateText);
            comboBoxEx_dateFormat.Visible = (textType == TextTypes.DateText);
            labelX_MaxCharacters.Visible = (textType == TextTypes.EditText);
            integerInput_MaxCharacters.Visible = (textType == TextTypes.EditText);
            buttonX_CreateTextList.Visible = (textType == TextTypes.OptionText);
            // Numeric, date, edit and option texts have no show or hide checkbox, and every other
            // type offers one.
            bool showHide = !numeric && textType != TextTypes.DateText && textType != TextTypes.EditText &&
                            textType != TextTypes.OptionText;
            checkBoxX_textProvideShowHide.Visible = showHide;
            checkBoxX_textHideByDefault.Visible = showHide && text.ShowHideCheckbox;
            // Only these types show text the user chooses; the others show a value of their own.
            textBoxX_tSpan.Enabled = (textType == TextTypes.StaticText || textType == TextTypes.EditText ||
                                      textType == TextTypes.IncrementLetter);
            _fUpdatingUI = false;
        }

        private void ComboBoxExTextTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                // The index is cast back to TextTypes. InitComponentUI then rebuilds the tab,
                // because which controls are shown depends on the type.
                _svgT.UpdateTextType((TextTypes)comboBoxEx_TextType.SelectedIndex);
                InitComponentUI();
            }
        }

        private void IntegerInputFontSizeValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                // The font size input writes its value to the current text component.
                _svgT.UpdateFontSize(integerInput_FontSize.Value);
            }
        }

        private void ComboBoxExFontColorSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                // The index is cast back to AvailColors, which works because InitTextUI lists the
                // colours in that enum's order.
                _svgT.UpdateFontColor((AvailColors)comboBoxEx_FontColor.SelectedIndex);
            }
        }

        private void ComboBoxExDateFormatSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                // The chosen format is remembered in the settings before the model is updated.
                Settings.Default.LastDateFormat = comboBoxEx_dateFormat.Text;
                Settings.Default.Save();

                _svgT.UpdateDateFormat(comboBoxEx_dateFormat.Text);
                // The model recomputes the shown date text from the new format, so the text box is
                // refreshed from it.
                ShowTspanValue();
            }
        }

        private void IntegerInputMaxCharactersValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                Settings.Default.LastEditTextMaxNumChars = integerInput_MaxCharacters.Value;
                Settings.Default.Save();

                // Changing the maximum can change the computed display text, so ShowTspanValue
                // refreshes the text box.
                _svgT.UpdateMaxChars(integerInput_MaxCharacters.Value);
                ShowTspanValue();
            }
        }

        private void CheckBoxXTextProvideShowHideCheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                Settings.Default.LastShowHideTextCheckbox = checkBoxX_textProvideShowHide.Checked;
                Settings.Default.Save();

                _svgT.UpdateShowHideCheckbox(checkBoxX_textProvideShowHide.Checked);
                // Hide by default only means something with the checkbox.
                checkBoxX_textHideByDefault.Visible = checkBoxX_textProvideShowHide.Checked;
            }
        }

        // The model recomputes the display text; it is shown without being written back.
        private void ShowTspanValue()
        {
            // The flag keeps the text box's change event from writing this computed value back as
            // typed text.
            _fUpdatingUI = true;
            textBoxX_tSpan.Text = ((SVGText)_svgT.CurrentComponent).TspanValue;
            _fUpdatingUI = false;
        }

        #endregion

        #region Text List Tab Control & Functions

        private void ButtonXTextListEditClick(object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_CreateTextList_Click");

            // The list view state is stored on the component, so InitComponentUI opens this
            // component on its list until Back is pressed.
            _svgT.SetListView(true);
            superTabControl_ComponentLayouts.SelectedTab = superTabItem_LayoutTextList;
            InitTextListTabUI();
        }

        private void ButtonXTextListBackClick(object sender, EventArgs e)
        {
            _trace.LogMsg("buttonX_textListBack_Click");

            // Back to the text tab
            _svgT.SetListView(false);
            // ListView is now false, so InitComponentUI picks the ordinary text tab.
            InitComponentUI();
        }

        private void InitTextListTabUI()
        {
            var text = (SVGText)_svgT.CurrentComponent;
            // The list tab lies where the location box is, so the box is sent behind it.
            groupPanel_LocationScroll.SendToBack();
            _fUpdatingUI = true;
            // The grid shows the component's list itself, so adds, moves and deletes appear at once.
            dataGridViewX_TextList.DataSource = text.TextListOptionList;
            // The column texts are set only when the bound grid has produced all three columns,
            // which are the text, the copies and the type.
            if (dataGridViewX_TextList.Columns.Count == 3)
            {
                dataGridViewX_TextList.Columns[0].HeaderText = _myString.Get("Text");
                dataGridViewX_TextList.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridViewX_TextList.Columns[1].HeaderText = _myString.Get("Copies");
                // Cassette templates label the third column "Type", and slide templates use the
                // localised slide type text.
                dataGridViewX_TextList.Columns[2].HeaderText = IsCassetteTemplate() ? "Type" : _myString.Get("SlideType");
            }
            labelX_textListTitle.Text = string.Format("[{0}] ", text.ComponentName) + _myString.Get("TextListTitle");
            checkBoxX_textListAllowUserEdit.Checked = text.AllowTextListEdit;
            checkBoxX_IncrementingTextList.Checked = text.Incrementing;

            // The same slide types as the image and shape lists offer (InitImagesListTabUI).
            comboBoxEx_textListSlideType.Items.Clear();
            if (IsCassetteTemplate())
            {
                // The file's lines are read in order. Each one becomes an entry with every
                // trailing "$" removed, so "Blue$$" is listed as "Blue".
                string descriptionsTextPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + Application.CompanyName + "\\" + Settings.Default.OEMPrintingAppName + "\\CassetteTypeDescriptions.txt";
                if (File.Exists(descriptionsTextPath))
                {
                    foreach (string line in File.ReadAllLines(descriptionsTextPath))
                    {
                        comboBoxEx_textListSlideType.Items.Add(line.TrimEnd('$'));
                    }
                }
                else
                {
                    // Without the description file there are 16 generic cassette type entries, and
                    // slide templates always get 5 slide types.
                    for (int c = 1; c <= 16; c++)
                    {
                        comboBoxEx_textListSlideType.Items.Add("Cassette Type " + c.ToString());
                    }
                }
            }
            else
            {
                for (int c = 1; c <= 5; c++)
                {
                    comboBoxEx_textListSlideType.Items.Add(_myString.Get("SlideType") + " " + c.ToString());
                }
            }
            if (comboBoxEx_textListSlideType.Items.Count > 0)
            {
                comboBoxEx_textListSlideType.SelectedIndex = 0;
            }
            _fUpdatingUI = false;

            // These run after the flag is cleared, and they only set visibility from the current
            // checkbox and the grid's rows.
            UpdateTextListShowCopiesUI();
            UpdateTextListButtonsUI();
        }

        private void UpdateTextListShowCopiesUI()
        {
            // Without default copies and slide type, the grid shows the texts only.
            bool showCopies = checkBoxX_textListSetCopies.Checked;
            panelEx_textListCopiesSlideType.Visible = showCopies;
            // Column 0, the text column, always stays visible. The columns after it are the copies
            // and the type.
            for (int c = 1; c < dataGridViewX_TextList.Columns.Count; c++)
            {
                dataGridViewX_TextList.Columns[c].Visible = showCopies;
            }
        }

        private void UpdateTextListButtonsUI()
        {
            // Add shows only with text to add; delete with one row, the moves with two or more.
            if (textBoxX_TextListText.Text == string.Empty)
            {
                buttonX_TextListAddItem.Hide();
            }
            else
            {
                buttonX_TextListAddItem.Show();
            }
            buttonX_textListDeleteItem.Visible = (dataGridViewX_TextList.Rows.Count > 0);
            buttonX_textListMoveUp.Visible = (dataGridViewX_TextList.Rows.Count > 1);
            buttonX_textListMoveDown.Visible = (dataGridViewX_TextList.Rows.Count > 1);
        }

        private void TextBoxXTextListTextTextChanged(object sender, EventArgs e)
        {
            UpdateTextListButtonsUI();
        }

        private void ButtonXTextListAddItemClick(object sender, EventArgs e)
        {
            try
            {
                _trace.LogMsg("button to add text to list");
                int copies = integerInput_textListCopies.Value;
                // As for images and shapes, the stored type is 1-based and 0 means not set.
                int slideType = comboBoxEx_textListSlideType.SelectedIndex + 1;
                if (!checkBoxX_textListSetCopies.Checked) slideType = 0;

                // The grid is bound to the component's list, so the new row appears without being
                // rebound.
                _svgT.AddTextOptionsToList(textBoxX_TextListText.Text, copies, slideType);
                // Clearing the box hides the Add button again through its TextChanged handler.
                textBoxX_TextListText.Text = "";
                UpdateTextListButtonsUI();
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, true);
            }
        }

        private void ButtonXTextListDeleteItemClick(object sender, EventArgs e)
        {
            if (dataGridViewX_TextList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_textListDeleteItem_Click");
                // The row index is also the option's position in the component's list, because the
                // grid is bound to that list.
                _svgT.DeleteTextOption(dataGridViewX_TextList.SelectedRows[0].Index);
                UpdateTextListButtonsUI();
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }
        }

        private void ButtonXTextListMoveUpClick(object sender, EventArgs e)
        {
            if (dataGridViewX_TextList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_textListMoveUp_Click");
                int index = dataGridViewX_TextList.SelectedRows[0].Index;
                // On true the option now sits one row higher, and the selection moves with it:
                // moving row 2 up selects row 1. On false the selection stays where it was.
                if (_svgT.MoveTextOption(index, Direction.Up))
                {
                    dataGridViewX_TextList.Rows[index - 1].Selected = true;
                }
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }
        }

        private void ButtonXTextListMoveDownClick(object sender, EventArgs e)
        {
            if (dataGridViewX_TextList.SelectedRows.Count > 0)
            {
                _trace.LogMsg("buttonX_textListMoveDown_Click");
                int index = dataGridViewX_TextList.SelectedRows[0].Index;
                // As with moving up: on true the option moved one row down, and that row is
                // selected.
                if (_svgT.MoveTextOption(index, Direction.Down))
                {
                    dataGridViewX_TextList.Rows[index + 1].Selected = true;
                }
            }
            else
            {
                MessageBoxEx.Show(this, _myString.Get("SelectItemFirst"));
            }
        }

        #endregion

        #region Shape Tab Control & Functions

        // Shape types and colours in enum order; the handlers cast the index back.
        private void InitShapeUI()
        {
            _fUpdatingUI = true;
            comboBoxEx_Shape.Items.Clear();
            foreach (ShapeTypes shapeType in Utils.EnumToList<ShapeTypes>())
            {
                // Utils.GetEnumDescription gives the resource name of each shape type, so the list
                // is localised and stays in enum order.
                comboBoxEx_Shape.Items.Add(_myString.Get(Utils.GetEnumDescription(shapeType)));
            }
            comboBoxEx_shapeColor.Items.Clear();
            foreach (AvailColors color in Utils.EnumToList<AvailColors>())
            {
                comboBoxEx_shapeColor.Items.Add(_myString.Get(Colors.ComboBoxName(color)));
            }
            _fUpdatingUI = false;
        }

        private void InitShapeTabUI()
        {
            var shape = (SVGShape)_svgT.CurrentComponent;
            // Back from the list tab, the location box comes to the front again.
            if (superTabItem_MainLayout.IsSelected)
            {
                groupPanel_LocationScroll.BringToFront();
            }
            _fUpdatingUI = true;
            textBoxX_shapeComponentName.Text = shape.ComponentName;
            // The index equals the enum value because InitShapeUI lists the shape types in
            // ShapeTypes order.
            comboBoxEx_Shape.SelectedIndex = (int)shape.ShapeType;
            integerInput_shapeSizeX.Value = shape.SizeX;
            integerInput_shapeSizeY.Value = shape.SizeY;
            comboBoxEx_shapeColor.SelectedIndex = (int)shape.Color;
            checkBoxX_shapeFill.Checked = shape.Fill;
            integerInput_shapeLineThickness.Value = shape.LineThickness;
            checkBoxX_shapeProvideShowHide.Checked = shape.ShowHideCheckbox;
            checkBoxX_shapeHideByDefault.Checked = shape.HideByDefault;
            // Hide by default only applies when the show or hide checkbox is offered, so it is
            // shown only then.
            checkBoxX_shapeHideByDefault.Visible = shape.ShowHideCheckbox;
            _fUpdatingUI = false;
        }

        private void ComboBoxExShapeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                // Each shape handler passes one control value to the current shape. The combo
                // indexes are cast back to their enums.
                _svgT.UpdateShapeType((ShapeTypes)comboBoxEx_Shape.SelectedIndex);
            }
        }

        private void ComboBoxExShapeColorSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateShapeColor((AvailColors)comboBoxEx_shapeColor.SelectedIndex);
            }
        }

        private void CheckBoxXShapeFillCheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateShapeFill(checkBoxX_shapeFill.Checked);
            }
        }

        private void IntegerInputShapeLineThicknessValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateLineThickness(integerInput_shapeLineThickness.Value);
            }
        }

        private void IntegerInputShapeSizeXValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                // Shapes, images and barcodes all size through the same UpdateSize_X and
                // UpdateSize_Y calls on the current component.
                _svgT.UpdateSize_X(integerInput_shapeSizeX.Value);
            }
        }

        private void IntegerInputShapeSizeYValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateSize_Y(integerInput_shapeSizeY.Value);
            }
        }

        private void CheckBoxXShapeProvideShowHideCheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateShowHideCheckbox(checkBoxX_shapeProvideShowHide.Checked);
                // The hide by default checkbox follows the provide checkbox at once, without
                // rebuilding the tab.
                checkBoxX_shapeHideByDefault.Visible = checkBoxX_shapeProvideShowHide.Checked;
            }
        }

        #endregion

        #region Image Tab Control & Functions

        private void InitImageTabUI()
        {
            var image = (SVGImage)_svgT.CurrentComponent;
            if (superTabItem_MainLayout.IsSelected)
            {
                groupPanel_LocationScroll.BringToFront();
            }
            _fUpdatingUI = true;
            textBoxX_imageComponentName.Text = image.ComponentName;
            integerInput_imageWidth.Value = image.SizeX;
            integerInput_imageHeight.Value = image.SizeY;
            checkBoxX_imageProvideShowHide.Checked = image.ShowHideCheckbox;
            checkBoxX_imageHideByDefault.Checked = image.HideByDefault;
            checkBoxX_imageHideByDefault.Visible = image.ShowHideCheckbox;
            _fUpdatingUI = false;
            // Called after the flag is cleared. It only loads the picture and sets no edited
            // control.
            UpdateImageTabUI();
        }

        // Shows the current image's file from the template folder.
        private void UpdateImageTabUI()
        {
            var image = (SVGImage)_svgT.CurrentComponent;
            // The previous picture is disposed before it is replaced, so its bitmap does not stay
            // in memory.
            if (pictureBox_imageSelected.Image != null)
            {
                pictureBox_imageSelected.Image.Dispose();
                pictureBox_imageSelected.Image = null;
            }
            try
            {
                string imageFile = _currentTemplateFolder + image.ImageFileName;
                // With no file name, or with a file missing from the template folder, the picture
                // box stays empty.
                if (image.ImageFileName != "" && File.Exists(imageFile))
                {
                    // A copy is shown, so the file is not held and can be replaced or deleted.
                    using (Image fileImage = Image.FromFile(imageFile))
                    {
                        // The file image is disposed at the end of the using block, which releases
                        // the file, and the box keeps the copied pixels.
                        pictureBox_imageSelected.Image = new Bitmap(fileImage);
                    }
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(_trace, ex.Message, false);
            }
        }

        private void IntegerInputImageWidthValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateSize_X(integerInput_imageWidth.Value);
            }
        }

        private void IntegerInputImageHeightValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateSize_Y(integerInput_imageHeight.Value);
            }
        }

        private void CheckBoxXImageProvideShowHideCheckedChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateShowHideCheckbox(checkBoxX_imageProvideShowHide.Checked);
                checkBoxX_imageHideByDefault.Visible = checkBoxX_imageProvideShowHide.Checked;
            }
        }

        #endregion

        #region Barcode Tab Control & Functions

        /// <summary>
        /// Barcode types of the kind of template selected (cassette templates offer fewer; both
        /// enums share their first members, so the index casts to BarcodeType), and the DataMatrix
        /// sizes without Default, so index + 1 is the DataMatrixSize value.
        /// </summary>
        private void InitBarcodeUI()
        {
            _fUpdatingUI = true;
            comboBoxEx_barcodeType.Items.Clear();
            if (IsCassetteTemplate())
            {
                foreach (BarcodeTypeCassette barcodeType in Utils.EnumToList<BarcodeTypeCassette>())
                {
                    comboBoxEx_barcodeType.Items.Add(barcodeType.ToString());
                }
            }
            else
            {
                foreach (BarcodeType barcodeType in Utils.EnumToList<BarcodeType>())
                {
                    comboBoxEx_barcodeType.Items.Add(barcodeType.ToString());
                }
            }
            comboBoxExBarcodeSize.Items.Clear();
            foreach (DataMatrixSize size in Utils.EnumToList<DataMatrixSize>())
            {
                if (size != DataMatrixSize.Default)
                {
                    // The enum values themselves are listed. Their names, such as "Rectangle8x18",
                    // are what ParseDataMatrixSize reads.
                    comboBoxExBarcodeSize.Items.Add(size);
                }
            }
            _fUpdatingUI = false;
        }

        /// <summary>
        /// Copies the current barcode into the barcode tab. For a custom DataMatrix it shows the
        /// symbol size and module width and makes sure the stored pixel size matches them.
        /// </summary>
        private void InitBarcodeTabUI()
        {
            var barcode = (SVGBarcode)_svgT.CurrentComponent;
            bool custom = (barcode.BarcodeType == BarcodeType.DataMatrixCustom);
            _fUpdatingUI = true;
            textBoxX_barcodeComponentName.Text = barcode.ComponentName;
            // A stored type past the end of the list, such as a slide-only type on a cassette
            // template, leaves nothing selected.
            comboBoxEx_barcodeType.SelectedIndex = ((int)barcode.BarcodeType < comboBoxEx_barcodeType.Items.Count) ? (int)barcode.BarcodeType : -1;
            integerInput_barcodeWidth.Value = barcode.SizeX;
            integerInput_barcodeHeight.Value = barcode.SizeY;
            // The custom DataMatrix is sized by its symbol size and module width instead.
            groupPanel_BarcodeSize.Visible = !custom;
            groupPanel_Rectangular2D.Visible = custom;
            if (custom)
            {
                // The list leaves out Default, so a DataMatrixSize value of 3 is at index 2.
                comboBoxExBarcodeSize.SelectedIndex = (int)barcode.DataMatrixSize - 1;
                integerInput_moduleWidth.Value = barcode.ModuleSize;
            }
            _fUpdatingUI = false;

            if (custom)
            {
                int width;
                int height;
                // Called after the selection above, so the size is computed from the barcode's
                // stored symbol size and module width.
                ParseDataMatrixSize(out width, out height);
                // Written only when the symbol size has changed, so selecting writes nothing.
                if (width != barcode.SizeX || height != barcode.SizeY)
                {
                    UpdateDataMatrixAttributes();
                }
            }
        }

        /// <summary>
        /// The pixel size of the custom DataMatrix: the selected size is rows x columns
        /// ("Rectangle8x18"), and each module is integerInput_moduleWidth pixels wide.
        /// </summary>
        private void ParseDataMatrixSize(out int width, out int height)
        {
            // TrimStart removes leading characters that appear anywhere in "SquareRectangle", so
            // both prefixes go and the digits remain: "Rectangle8x18" becomes "8x18". With a
            // module width of 2, that gives a height of 16 and a width of 36.
            string[] rowsColumns = comboBoxExBarcodeSize.SelectedItem.ToString().TrimStart("SquareRectangle".ToCharArray()).Split('x');
            height = Utils.StringToInt(rowsColumns[0]) * integerInput_moduleWidth.Value;
            width = Utils.StringToInt(rowsColumns[1]) * integerInput_moduleWidth.Value;
        }

        private void ComboBoxExBarcodeTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                // The index is cast to BarcodeType. This is valid for cassette templates too,
                // because both enums share their first members.
                var barcodeType = (BarcodeType)comboBoxEx_barcodeType.SelectedIndex;
                _svgT.UpdateBarcodeType(barcodeType);
                // A new custom DataMatrix starts with the size and module width used last.
                DataMatrixSize lastSize;
                // The remembered size is used only if it parses as a DataMatrixSize other than
                // Default. Otherwise the model keeps its own size.
                if (barcodeType == BarcodeType.DataMatrixCustom &&
                    Enum.TryParse(Settings.Default.LastDataMatrixCustomSize, out lastSize) && lastSize != DataMatrixSize.Default)
                {
                    // The enum's numeric value is passed, which is the same value the size list
                    // keeps at index value minus 1.
                    _svgT.UpdateBarcodeSize((int)lastSize);
                    _svgT.UpdateModuleSize(Settings.Default.LastModuleSize);
                }
                // The tab is rebuilt for the new type, which switches between the width and height
                // inputs and the symbol size inputs.
                InitComponentUI();
            }
        }

        private void IntegerInputBarcodeWidthValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateSize_X(integerInput_barcodeWidth.Value);
            }
        }

        private void IntegerInputBarcodeHeightValueChanged(object sender, EventArgs e)
        {
            if (!_fUpdatingUI && _formLoaded)
            {
                _svgT.UpdateSize_Y(integerInput_barcodeHeight.Value);
            }
        }

        #endregion

        #region Input & Output Tab Control & Functions

        // The grids show the template's lists themselves; they are bound again for each template.
        private void InitInputOutputTabUI()
        {
            // Each grid is bound to a list the template returns, and all three are unbound when no
            // template is loaded.
            dataGridViewX_BarcodeInList.DataSource = (_svgT != null) ? _svgT.BarcodeInGrid() : null;
            dataGridViewX_BarcodeOutList.DataSource = (_svgT != null) ? _svgT.BarcodeOutGrid() : null;
            dataGridViewX_LogList.DataSource = (_svgT != null) ? _svgT.LogGrid() : null;
            if (superTabItem_MainInputOutput.IsSelected)
            {
                groupPanel_LocationScroll.SendToBack();
            }
            UpdateInputOutputUI();
        }

        private void UpdateInputOutputUI()
        {
            // When the model has more components than the list, for example 4 against 3, the
            // components from index 3 on are appended, and the no-components panel is hidden.
            if (_svgT != null && listViewEx_Components.Items.Count < _svgT.Components.Count)
            {
                // An input placeholder is a new component at the end of the template.
                for (int n = listViewEx_Components.Items.Count; n < _svgT.Components.Count; n++)
                {
                    listViewEx_Components.Items.Add(_svgT.Components[n].ComponentName);
                }
                panelEx_NoComponents_withPrintBar.Hide();
            }

            // The hint replaces the grids while all three lists are empty.
            bool noItems = (_svgT == null) ||
                           (_svgT.BarcodeInGrid().Count == 0 && _svgT.BarcodeOutGrid().Count == 0 && _svgT.LogGrid().Count == 0);
            labelX_NoInputOutputItems.Visible = noItems;
            dataGridViewX_BarcodeInList.Visible = !noItems;
            dataGridViewX_BarcodeOutList.Visible = !noItems;
            dataGridViewX_LogList.Visible = !noItems;

            // A bound grid makes its columns only once it is shown, so they are set up here.
            foreach (DataGridView grid in new DataGridView[] { dataGridViewX_BarcodeInList, dataGridViewX_BarcodeOutList, dataGridViewX_LogList })
            {
                // Columns are found by name, so a grid that has not yet produced its columns is
                // skipped without error.
                if (grid.Columns.Contains("Name"))
                {
                    grid.Columns["Name"].HeaderText = _myString.Get("Name");
                    grid.Columns["Name"].ReadOnly = true;
                    grid.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                // Only an input field can be locked; there the flag is edited in the grid.
                if (grid != dataGridViewX_BarcodeInList && grid.Columns.Contains("Locked"))
                {
                    grid.Columns["Locked"].Visible = false;
                }
            }
        }

        private void ButtonXAddBarcodeInputClick(object sender, EventArgs e)
        {
            _trace.LogMsg("AddBarcodeInput clicked.");
            // An input is added for the component selected in the list, which is also the
            // template's current component.
            if (listViewEx_Components.SelectedItems.Count == 0)
            {
                _trace.LogMsg("Select a Component on the left to add.");
                MessageBoxEx.Show(this, _myString.Get("SelectComponentOnLeft"));
            }
            else
            {
                // As for the log, a barcode cannot be filled from an input source.
                if (_svgT.CurrentComponent.ComponentType == SVGComponentType.Barcode)
                {
                    _trace.LogMsg("Barcode components cannot be added");
                    MessageBoxEx.Show(this, _myString.Get("BarcodeNotAllowed"));
                }
                else
                {
                    _trace.LogMsg("Adding input item: " + listViewEx_Components.SelectedItems[0].Text);
                    // The component is added to the input list by the name shown in the list.
                    _svgT.AddBarcodeInputToList(listViewEx_Components.SelectedItems[0].Text, false);
                }
            }
            // The refresh runs even when nothing was added. It appends any component the model
            // created and updates the hint and the grids.
            UpdateInputOutputUI();
        }

        #endregion
    }
}
