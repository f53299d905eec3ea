/*
 * Drives the label designer window through its real controls and checks the template file it
 * writes. Each test builds a template with SVGTemplate, opens the window with Designer.Run, and
 * acts on it the way a user would: it picks list rows, sets inputs, clicks buttons, or raises
 * protected input events through reflection. It then reloads the SVG and compares element ids,
 * attributes and desc entries. The helpers above the tests are shared by all of them. Dialog
 * answers are queued with Answer before the action that shows the dialog, and the dialog texts are
 * compared after Run returns. The last two tests use the template model alone, with no window.
 */
extern alias VelmeTecLib;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using VelmeTecLib::VelmeTec;
using Xunit;
using Settings = VelmeTecLib::VelmeTec.Properties.Settings;

namespace Tests
{
    /// <summary>
    /// The designer's component and list jobs, each done through the window that Program.Main opens and checked
    /// in the template file, then the model rules they rest on. Templates and images get unique names and are removed.
    /// </summary>
    public class DesignerComponentTests : IDisposable
    {
        /// <summary>
        /// Template elements are qualified with this namespace. Element(Svg + "tspan") finds the
        /// text child, while a bare "tspan" would find nothing.
        /// </summary>
        static readonly XNamespace Svg = "http://www.w3.org/2000/svg";
        /// <summary>
        /// The namespace of the href attribute that names an image component's file.
        /// </summary>
        static readonly XNamespace Xlink = "http://www.w3.org/1999/xlink";
        /// <summary>
        /// The first eight hex digits of a new guid, appended to every template and image name.
        /// Names stay distinct across runs, and cleanup touches only this instance's items. xUnit
        /// creates a new instance for each test, so every test gets its own id and its own lists.
        /// </summary>
        readonly string _id = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Template names handed to Designer.Remove when the test ends.
        /// </summary>
        readonly List<string> _templates = new List<string>();
        /// <summary>
        /// Files deleted when the test ends, including the cassette type file when this class
        /// created it.
        /// </summary>
        readonly List<string> _files = new List<string>();

        /// <summary>
        /// xUnit calls this after each test, whether it passed or failed.
        /// </summary>
        public void Dispose()
        {
            Designer.Remove(_templates.ToArray());
            // Where(File.Exists) skips files that are already gone, such as images the designer
            // deleted together with their component. Without it, deleting an absent file would be
            // attempted.
            foreach (string file in _files.Where(File.Exists)) File.Delete(file);
        }

        /// <summary>
        /// Records the name first, so Dispose removes the template even when the assertions that
        /// follow fail.
        /// </summary>
        SVGTemplate New(string what, bool cassette = false)
        {
            _templates.Add("DC" + what + _id);
            // The template number is 9000 plus the list count after the Add. The first template in
            // a test is 9001 and the second is 9002, so two templates in one test never share a
            // number.
            return Designer.NewTemplate(_templates.Last(), 9000 + _templates.Count, cassette);
        }

        // A small PNG in the folder (the image library by default); returns its file name.
        string Png(string what, string folder = null)
        {
            // With no folder given, the image lands in the Images folder under
            // Designer.DataFolder, which is the library the image dialog lists.
            string file = Path.Combine(folder ?? Path.Combine(Designer.DataFolder, "Images"), "dc" + what + _id + ".png");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Writes a real 6 by 4 pixel PNG. The image test later checks exactly this size on the
            // preview picture.
            using (Bitmap b = new Bitmap(6, 4)) b.Save(file, ImageFormat.Png);
            _files.Add(file);
            // Returns only the file name, because href values and the image dialog's combo both
            // use bare names.
            return Path.GetFileName(file);
        }

        /// <summary>
        /// The template's own folder, where the designer copies the images its components use.
        /// </summary>
        static string Folder(SVGTemplate t) { return Path.GetDirectoryName(t.SVGFilename); }

        static ListView Components(Designer d) { return d.Find<ListView>("listViewEx_Components"); }

        /// <summary>
        /// Item texts in display order; the tests compare these with the element order in the file.
        /// </summary>
        static string[] Names(Designer d) { return Components(d).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray(); }

        /// <summary>
        /// Returns null when no row is selected, and throws if more than one is.
        /// </summary>
        static string Selected(Designer d) { return Components(d).SelectedItems.Cast<ListViewItem>().Select(i => i.Text).SingleOrDefault(); }

        /// <summary>
        /// Throws unless exactly one row has the name. Setting Selected raises the list's selection
        /// events, so the layout tab is updated as it would be after a mouse click.
        /// </summary>
        static void Pick(Designer d, string name) { Components(d).Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true; }

        static string LayoutTab(Designer d) { return d.Find<SuperTabControl>("superTabControl_ComponentLayouts").SelectedTab.Name; }

        /// <summary>
        /// Reads the template back through ReadTemplate, so the assertions check what was written
        /// rather than what the controls show. Throws unless exactly one top-level element has the
        /// id.
        /// </summary>
        static XElement Node(Designer d, string id) { return d.ReadTemplate().Root.Elements().Single(e => (string)e.Attribute("id") == id); }

        /// <summary>
        /// Ids of the top-level elements in file order; this order is also the drawing order.
        /// </summary>
        static string[] Ids(Designer d) { return d.ReadTemplate().Root.Elements().Select(e => (string)e.Attribute("id")).ToArray(); }

        static string Att(XElement node, string element, string att)
        {
            // A null element reads from the node itself. Otherwise the attribute is read from the
            // named SVG child. A missing attribute gives null, which several assertions rely on,
            // but a missing child element makes the call throw.
            return (string)(element == null ? node : node.Element(Svg + element)).Attribute(att);
        }

        static void Raise(object control, string method, EventArgs e)
        {
            // Looks up the control's non-public instance method taking exactly the runtime type of
            // e, for example OnKeyDown(KeyEventArgs), and invokes it. The control's handlers then
            // run as if the input had come from the user. If no such method exists, GetMethod
            // returns null and the Invoke call throws.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        static void Key(Control c, Keys key) { Raise(c, "OnKeyDown", new KeyEventArgs(key)); }

        static void Mouse(Designer d, string what, int x, int y)
        {
            // what is "Down", "Move" or "Up". The event is a single left-button click with no
            // wheel delta, and x and y are client pixels of the preview box.
            Raise(d.Find<Control>("svgPictureBox1"), "OnMouse" + what, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        static void ClickPreview(Designer d, int x, int y)
        {
            // Down and up at the same point with no move in between, so a component can be
            // selected but not dragged.
            Mouse(d, "Down", x, y);
            Mouse(d, "Up", x, y);
        }

        // Types as the keyboard does: key down, key press, then the character unless refused.
        static void Type(TextBox box, string text)
        {
            foreach (char c in text)
            {
                // Letters and digits map straight to key codes through their upper-case character
                // code: 'b' becomes Keys.B and '1' becomes Keys.D1. Every other character is sent
                // as OemMinus, which matches the hyphen used below.
                Raise(box, "OnKeyDown", new KeyEventArgs(char.IsLetterOrDigit(c) ? (Keys)char.ToUpper(c) : Keys.OemMinus));
                KeyPressEventArgs press = new KeyPressEventArgs(c);
                Raise(box, "OnKeyPress", press);
                // Mirrors the default text box behaviour: a character whose KeyPress a handler
                // marked Handled never reaches Text.
                if (!press.Handled) box.Text += c;
            }
        }

        // Ticks a checkbox, sets an input's value, picks a combo row by index or sets a text box's text.
        static void Set(Designer d, string control, object value)
        {
            // The type checks run in order, and value must be boxed as the matching type. Callers
            // pass enum values as (int) for combo rows, and a value of another type makes the cast
            // throw.
            Control c = d.Find<Control>(control);
            if (c is CheckBox) ((CheckBox)c).Checked = (bool)value;
            else if (c is IntegerInput) ((IntegerInput)c).Value = (int)value;
            else if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)value;
            else c.Text = (string)value;
        }

        static string[] Atts(XElement node, string element, params string[] atts)
        {
            // One value per attribute name, in the order given, with null for any that are absent.
            return atts.Select(a => Att(node, element, a)).ToArray();
        }

        static void Clicks(Designer d, params string[] buttons)
        {
            // Clicks run one after another, so each button acts on the state the previous click
            // left behind.
            foreach (string b in buttons) d.Click(b);
        }

        /// <summary>
        /// Value joins all text inside the tspan; this is the label text that is shown.
        /// </summary>
        static string Tspan(XElement node) { return node.Element(Svg + "tspan").Value; }

        /// <summary>
        /// Selects a grid row. The move and delete buttons act on this row.
        /// </summary>
        static void Row(Designer d, string grid, int row) { d.Find<DataGridView>(grid).Rows[row].Selected = true; }

        static void Only(ListView list, int row)
        {
            // Clears the list first so that exactly one row is selected, even if the list allows
            // several.
            list.SelectedItems.Clear();
            list.Items[row].Selected = true;
        }

        static string[] Rows(Designer d, string grid)
        {
            // The first cell of every row; a non-string cell value would make the cast throw.
            return d.Find<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        // The components listed in the file by this desc attribute (BarcodeIn, BarcodeOut, Log), in its order.
        static string[] Listed(Designer d, string key)
        {
            // Each listed component holds its position as a number in its desc attribute. Sorting
            // by int.Parse gives the list order, whereas a string sort would put "10" before "2".
            // Every top-level element needs a desc child, or Att throws.
            return d.ReadTemplate().Root.Elements().Where(e => Att(e, "desc", key) != null)
                .OrderBy(e => int.Parse(Att(e, "desc", key))).Select(e => (string)e.Attribute("id")).ToArray();
        }

        // Answers the image dialog: picks the library image and clicks Select.
        static Action<Form> ChooseImage(string file)
        {
            // The returned action gets the dialog form once it opens. It selects the library file
            // by name and clicks Select.
            return f =>
            {
                Designer.Find<ComboBox>(f, "comboBox_imageSelection").SelectedItem = file;
                Designer.Find<Button>(f, "buttonX_selectImage").PerformClick();
            };
        }

        /// <summary>
        /// The texts of the message boxes shown during the run, in the order they appeared.
        /// </summary>
        static string[] Messages(Designer d) { return d.Dialogs.Select(b => b.Text).ToArray(); }

        [Fact]
        public void AddGivesUniqueNamesSettingsDefaultsAndShowsTheTab()
        {
            SVGTemplate t = New("Add");
            string png = Png("Add");
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                // The last-used font and module size are set before anything is added. The checks
                // below show new text taking Courier 17 and the new barcode ModuleSize 6.
                Settings.Default.LastFontName = "Courier";
                Settings.Default.LastFontSize = 17;
                Settings.Default.LastModuleSize = 6;
                // Queued before the loop, because clicking Add Image opens the image dialog.
                d.Answer(ChooseImage(png));
                // Each pair is a button suffix and the name expected for the new component.
                // Numbering is per type, so the second text becomes Text2 while Shape1 keeps 1.
                foreach (string[] add in new[] { new[] { "Text", "Text1" }, new[] { "Shape", "Shape1" }, new[] { "Image", "Image1" },
                                                 new[] { "Barcode", "Barcode1" }, new[] { "Text", "Text2" } })
                {
                    d.Click("buttonX_Add" + add[0]);
                    Assert.Equal(add[1], Selected(d));
                    // Adding also switches the layout tabs to the page for the new component's
                    // type.
                    Assert.Equal("superTabItem_Layout" + add[0], LayoutTab(d));
                }
                Assert.Equal(new[] { "Text1", "Shape1", "Image1", "Barcode1", "Text2" }, Names(d));
                XElement root = d.ReadTemplate().Root;
                // Shapes and barcodes are both rect elements; the barcode is told apart by its
                // "#Barcode#" desc.
                Assert.Equal(new[] { "text", "rect", "image", "rect", "text" }, root.Elements().Select(e => e.Name.LocalName));
                Assert.Equal(new[] { "130", "80", "Courier", "17", "black", "middle", "Static Text1" },
                    Atts(Node(d, "Text1"), "tspan", "x", "y", "font-family", "font-size", "fill", "text-anchor").Concat(new[] { Tspan(Node(d, "Text1")) }));
                Assert.Equal(png, (string)Node(d, "Image1").Attribute(Xlink + "href"));
                // The chosen library image has been copied into the template's folder.
                Assert.True(File.Exists(Path.Combine(Folder(t), png)));
                Assert.Equal("#Barcode#", Node(d, "Barcode1").Element(Svg + "desc").Value);
                Assert.Equal("6", Att(Node(d, "Barcode1"), "desc", "ModuleSize"));
            });
        }

        [Fact]
        public void SelectFromListOrPreviewShowsTheTabWritingNothing()
        {
            SVGTemplate t = New("Sel");
            t.AddTextComponent(TextTypes.StaticText);
            t.AddShapeComponent(ShapeTypes.Rectangle);
            // The location updates land on the shape added last, as the Shape1 location boxes
            // below show.
            t.UpdateLocation_X(20);
            t.UpdateLocation_Y(150);
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                // A byte snapshot taken after the template is opened. The final assertion proves
                // that selecting by list or preview never rewrites the file.
                byte[] before = File.ReadAllBytes(t.SVGFilename);
                Pick(d, "Shape1");
                Assert.Equal("superTabItem_LayoutShape", LayoutTab(d));
                Assert.Equal("Shape1", d.Find<TextBox>("textBoxX_shapeComponentName").Text);
                // 40 is the width a new rectangle gets.
                Assert.Equal(40, d.Find<IntegerInput>("integerInput_shapeSizeX").Value);
                Assert.Equal(new[] { "20", "150" }, new[] { "textBoxX_LocX", "textBoxX_LocY" }.Select(b => d.Find<TextBox>(b).Text));
                // The text's baseline is at y 80 and it is centred on x 130.
                ClickPreview(d, 125, 76);
                Assert.Equal("Text1", Selected(d));
                Assert.Equal("superTabItem_LayoutText", LayoutTab(d));
                Assert.Equal("Static Text1", d.Find<TextBox>("textBoxX_tSpan").Text);
                // Nothing near: the selection stays.
                ClickPreview(d, 250, 5);
                Assert.Equal("Text1", Selected(d));
                // Byte-for-byte equality, so even reformatting the file would count as a write.
                Assert.Equal(before, File.ReadAllBytes(t.SVGFilename));
            });
        }

        [Fact]
        public void RenameRefusesBadNamesAndTheListsFollow()
        {
            SVGTemplate t = New("Ren");
            t.AddTextComponent(TextTypes.StaticText);
            t.AddShapeComponent(ShapeTypes.Rectangle);
            // Text1 is put in the Log list so the rename has list entries to carry along.
            t.AddLogToList("Text1");
            Designer d = Designer.Run(w =>
            {
                w.Select(t.TemplateName);
                Pick(w, "Text1");
                TextBox name = w.Find<TextBox>("textBoxX_textComponentName");
                name.Text = "";
                // Enter on an empty name restores the old name. It shows no message, since only
                // two messages are expected.
                Key(name, Keys.Enter);
                Assert.Equal("Text1", name.Text);
                // One OK for each refused name below.
                w.Answer(Designer.Press("OK"), Designer.Press("OK"));
                foreach (string refused in new[] { "a/b", "Shape1" })
                {
                    // "a/b" has a refused character and "Shape1" is already taken. The file ids
                    // below show that neither was written.
                    name.Text = refused;
                    Key(name, Keys.Enter);
                }
                Assert.Equal(new[] { "Text1", "Shape1" }, Ids(w));
                name.Text = "Organ";
                // Leaving the box also commits the rename, not only Enter.
                Raise(name, "OnLeave", EventArgs.Empty);
                Pick(w, "Shape1");
                TextBox shapeName = w.Find<TextBox>("textBoxX_shapeComponentName");
                shapeName.Text = "Box";
                Key(shapeName, Keys.Enter);
                Assert.Equal(new[] { "Organ", "Box" }, Names(w));
                Assert.Equal(new[] { "Organ", "Box" }, Ids(w));
                // The Log desc entry and the model's LogGrid both follow the new name.
                Assert.Equal(new[] { "Organ" }, Listed(w, "Log"));
                Assert.Equal("Organ", w.Template.LogGrid().Single().Name);
            });
            // Messages come in the order the names were tried.
            Assert.Equal(new[] { "Invalid character: /", "The name Shape1 is already used." }, Messages(d));
        }

        [Fact]
        public void DeleteRemovesComponentListEntriesAndUnusedImage()
        {
            SVGTemplate t = New("Del");
            // The image sits in the template folder itself and only Image1 uses it, so deleting
            // Image1 must delete the file.
            string png = Png("Del", Folder(t));
            t.AddTextComponent(TextTypes.StaticText);
            t.AddImageComponent(png);
            // Log positions start as Image1 1 and Text1 2. After Image1 goes, Text1 is renumbered
            // to 1, as checked below.
            t.AddLogToList("Image1");
            t.AddLogToList("Text1");
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                Pick(d, "Image1");
                d.Click("buttonX_componentDelete");
                // After a delete, the selection moves to a remaining component.
                Assert.Equal("Text1", Selected(d));
                Assert.Equal(new[] { "Text1" }, Ids(d));
                Assert.Equal("1", Att(Node(d, "Text1"), "desc", "Log"));
                Assert.False(File.Exists(Path.Combine(Folder(t), png)));
                // Text1 is now selected, so this second delete empties the template.
                d.Click("buttonX_componentDelete");
                Assert.Empty(d.ReadTemplate().Root.Elements());
                Assert.True(d.Find<Control>("panelEx_NoComponents_withPrintBar").Visible);
                Assert.False(d.Find<Control>("superTabControl_ComponentLayouts").Visible);
                // A click in the preview of an empty template selects and drags nothing.
                ClickPreview(d, 100, 100);
            });
        }

        [Fact]
        public void MoveByDragKeysScrollBarsAndTypingWithinTheLabel()
        {
            SVGTemplate slide = New("Move"), cassette = New("MoveCas", true);
            slide.AddShapeComponent(ShapeTypes.Rectangle);
            cassette.AddShapeComponent(ShapeTypes.Rectangle);
            Designer.Run(d =>
            {
                d.Select(slide.TemplateName);
                Pick(d, "Shape1");
                // Reads the rectangle's x and y from the file as "x,y".
                Func<string> at = () => Att(Node(d, "Shape1"), null, "x") + "," + Att(Node(d, "Shape1"), null, "y");
                // A new rectangle is placed at 110,90.
                Assert.Equal("110,90", at());
                // The press at 115,95 falls inside the 40 wide rectangle. Moving to 125,105 shifts
                // it by 10,10, so 110,90 becomes 120,100.
                Mouse(d, "Down", 115, 95);
                Mouse(d, "Move", 125, 105);
                Mouse(d, "Up", 125, 105);
                Assert.Equal("120,100", at());
                Control keys = d.Find<Control>("textBoxX_scroll");
                // Arrow keys on the scroll box move one unit: Right adds 1 to x and Up takes 1
                // from y, giving 121,99.
                Key(keys, Keys.Right);
                Key(keys, Keys.Up);
                Assert.Equal("121,99", at());
                // A thumb position sets the location outright rather than moving it by an offset:
                // 200 for x and 150 for y.
                Raise(d.Find<ScrollBar>("hScrollBarAdv_locationX"), "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 200));
                Raise(d.Find<ScrollBar>("vScrollBarAdv_locationY"), "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 150));
                Assert.Equal("200,150", at());
                TextBox x = d.Find<TextBox>("textBoxX_LocX"), y = d.Find<TextBox>("textBoxX_LocY");
                // 260 and 200 are written, but 261 and 201 are not, so the first pair is what
                // stays in the file.
                x.Text = "260";
                y.Text = "200";
                x.Text = "261";
                y.Text = "201";
                Assert.Equal("260,200", at());
                // The same location boxes serve the cassette template. There, 250 and 110 are kept
                // while 251 and 111 are not.
                d.Select(cassette.TemplateName);
                Pick(d, "Shape1");
                foreach (string v in new[] { "250", "251" }) x.Text = v;
                foreach (string v in new[] { "110", "111" }) y.Text = v;
                Assert.Equal("250,110", at());
            });
        }

        [Fact]
        public void ReorderMovesInListAndFileUpToTheEnds()
        {
            SVGTemplate t = New("Order");
            t.AddTextComponent(TextTypes.StaticText);
            t.AddShapeComponent(ShapeTypes.Rectangle);
            t.AddBarcodeComponent(BarcodeType.QRCode);
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                Pick(d, "Text1");
                // Text1 reaches the bottom after two moves, and the third click leaves the order
                // as it is.
                for (int i = 0; i < 3; i++) d.Click("buttonX_componentMoveDown");
                Assert.Equal(new[] { "Shape1", "Barcode1", "Text1" }, Names(d));
                Assert.Equal(new[] { "Shape1", "Barcode1", "Text1" }, Ids(d));
                d.Click("buttonX_componentMoveUp");
                Assert.Equal(new[] { "Shape1", "Text1", "Barcode1" }, Ids(d));
                // The moved component stays selected, so further clicks keep acting on it.
                Assert.Equal("Text1", Selected(d));
                // Without a selected row the buttons do nothing.
                Components(d).SelectedItems.Clear();
                d.Click("buttonX_componentMoveUp");
                Assert.Equal(new[] { "Shape1", "Text1", "Barcode1" }, Ids(d));
            });
        }

        [Fact]
        public void EveryTextPropertyIsWritten()
        {
            SVGTemplate t = New("Text");
            t.AddTextComponent(TextTypes.StaticText);
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                Pick(d, "Text1");
                Func<XElement> text = () => Node(d, "Text1");
                Func<string, string> tspan = a => Att(text(), "tspan", a);
                Func<string, string> desc = a => Att(text(), "desc", a);
                ComboBox types = d.Find<ComboBox>("comboBoxEx_TextType");
                // Uses each enum value as the combo index, which assumes the rows follow enum
                // order. Each choice rewrites the text's desc to TextStrings.Desc of that type.
                foreach (TextTypes type in Enum.GetValues(typeof(TextTypes)))
                {
                    types.SelectedIndex = (int)type;
                    Assert.Equal(TextStrings.Desc(type), text().Element(Svg + "desc").Value);
                }
                types.SelectedIndex = (int)TextTypes.StaticText;
                // Static text carries no opacity attribute unless it is hidden.
                Assert.Null(tspan("opacity"));
                d.Find<TextBox>("textBoxX_tSpan").Text = "Hello";
                ComboBox fonts = d.Find<ComboBox>("comboBox_FontList");
                // Picks the last font; the expected family is whatever that row shows.
                fonts.SelectedIndex = fonts.Items.Count - 1;
                Set(d, "integerInput_FontSize", 20);
                Set(d, "comboBoxEx_FontColor", (int)AvailColors.Red);
                Set(d, "checkBoxX_textBold", true);
                // Right anchoring is written as text-anchor "end".
                d.Find<RadioButton>("radioButton_AnchorRight").Checked = true;
                Assert.Equal(new[] { fonts.Text, "20", "red", "bold", "end", "Hello" },
                    Atts(text(), "tspan", "font-family", "font-size", "fill", "font-weight", "text-anchor").Concat(new[] { Tspan(text()) }));
                Set(d, "checkBoxX_textProvideShowHide", true);
                // The hide-by-default box is shown only after show/hide has been enabled.
                Assert.True(d.Find<CheckBox>("checkBoxX_textHideByDefault").Visible);
                Set(d, "checkBoxX_textHideByDefault", true);
                Assert.Equal(new[] { "True", "True" }, Atts(text(), "desc", "EnableCheckBox", "HideByDefault"));
                Set(d, "checkBoxX_HideAlways", true);
                // Always-hide writes opacity 0 and turns EnableCheckBox off. Unticking it removes
                // the opacity again.
                Assert.Equal(new[] { "0", "False" }, new[] { tspan("opacity"), desc("EnableCheckBox") });
                Set(d, "checkBoxX_HideAlways", false);
                Assert.Null(tspan("opacity"));

                types.SelectedIndex = (int)TextTypes.DateText;
                Set(d, "comboBoxEx_dateFormat", 2);
                // Format row 2 is stored as the pattern yyyy-MM-dd, and the label shows the
                // pattern itself.
                Assert.Equal(new[] { "yyyy-MM-dd", "yyyy-MM-dd" }, new[] { desc("DateStyle"), Tspan(text()) });
                types.SelectedIndex = (int)TextTypes.EditText;
                Set(d, "integerInput_MaxCharacters", 4);
                // Edit text stores the maximum length, and its display text becomes "Text".
                Assert.Equal(new[] { "4", "Text" }, new[] { desc("MaxNumChars"), Tspan(text()) });
                types.SelectedIndex = (int)TextTypes.NumericText;
                Set(d, "integerInput_MaxNumber", 500);
                // A minimum of 900 above the maximum of 500 is pulled down to 500.
                Set(d, "integerInput_MinNumber", 900);
                Assert.Equal(500, d.Find<IntegerInput>("integerInput_MinNumber").Value);
                // Zero padding is offered only once the number increments.
                Assert.False(d.Find<CheckBox>("checkBoxX_ZeroPad").Visible);
                Set(d, "checkBoxX_IncrementingNumber", true);
                Set(d, "checkBoxX_ZeroPad", true);
                // The label shows the minimum, which is the first number printed.
                Assert.Equal(new[] { "500", "500", "True", "True", "500" },
                    Atts(text(), "desc", "minValue", "maxValue", "incrementing", "padWithZeros").Concat(new[] { Tspan(text()) }));
                // An incrementing letter takes the letters A-Z only, in capitals.
                types.SelectedIndex = (int)TextTypes.IncrementLetter;
                TextBox display = d.Find<TextBox>("textBoxX_tSpan");
                display.Text = "";
                // 'b' and 'c' end up as capitals, while the digit and hyphen are refused, giving
                // "BC".
                Type(display, "b1-c");
                Assert.Equal("BC", Tspan(text()));
            });
        }

        [Fact]
        public void EveryShapePropertyIsWritten()
        {
            SVGTemplate t = New("Shape");
            t.AddShapeComponent(ShapeTypes.Rectangle);
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                Pick(d, "Shape1");
                Set(d, "comboBoxEx_Shape", (int)ShapeTypes.Ellipse);
                Set(d, "integerInput_shapeSizeX", 60);
                Set(d, "integerInput_shapeSizeY", 30);
                Set(d, "comboBoxEx_shapeColor", (int)AvailColors.Green);
                Set(d, "checkBoxX_shapeFill", false);
                Set(d, "integerInput_shapeLineThickness", 3);
                Set(d, "checkBoxX_shapeProvideShowHide", true);
                Assert.True(d.Find<CheckBox>("checkBoxX_shapeHideByDefault").Visible);
                Set(d, "checkBoxX_shapeHideByDefault", true);
                XElement shape = Node(d, "Shape1");
                Assert.Equal("ellipse", shape.Name.LocalName);
                // The ellipse takes over the rectangle's box. With x 110, y 90, width 60 and
                // height 30, the centre is 110+30=140 and 90+15=105, and the radii are 30 and 15.
                // Fill off is written as fill-opacity 0, while the colour is still written to both
                // fill and stroke.
                Assert.Equal(new[] { "140", "105", "30", "15", "green", "green", "0", "3", "True", "True" },
                    Atts(shape, null, "cx", "cy", "rx", "ry", "fill", "stroke", "fill-opacity", "stroke-width").Concat(Atts(shape, "desc", "EnableCheckBox", "HideByDefault")));
                Set(d, "comboBoxEx_Shape", (int)ShapeTypes.Rectangle);
                // Switching back to a rectangle gives the same box: 110,90 and 60 by 30.
                Assert.Equal(new[] { "110", "90", "60", "30" }, Atts(Node(d, "Shape1"), null, "x", "y", "width", "height"));
            });
        }

        [Fact]
        public void AnotherImageReplacesTheOldFileAndSizeIsWritten()
        {
            SVGTemplate t = New("Image");
            // The old image lives only in the template folder, while the chosen one comes from the
            // library.
            string old = Png("Old", Folder(t)), chosen = Png("New");
            t.AddImageComponent(old);
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                Pick(d, "Image1");
                d.Answer(ChooseImage(chosen));
                // Opens the image dialog, which the queued action answers.
                d.Click("buttonX_imageSelectAnother");
                Set(d, "integerInput_imageWidth", 50);
                Set(d, "integerInput_imageHeight", 25);
                Set(d, "checkBoxX_imageProvideShowHide", true);
                Set(d, "checkBoxX_imageHideByDefault", true);
                XElement image = Node(d, "Image1");
                Assert.Equal(chosen, (string)image.Attribute(Xlink + "href"));
                Assert.Equal(new[] { "50", "25", "True", "True" }, Atts(image, null, "width", "height").Concat(Atts(image, "desc", "EnableCheckBox", "HideByDefault")));
                // The old file is deleted once nothing uses it, and the chosen library image is
                // copied in.
                Assert.False(File.Exists(Path.Combine(Folder(t), old)));
                Assert.True(File.Exists(Path.Combine(Folder(t), chosen)));
                // The preview picture holds the chosen 6 by 4 bitmap.
                Assert.Equal(new Size(6, 4), d.Find<PictureBox>("pictureBox_imageSelected").Image.Size);
            });
        }

        [Fact]
        public void BarcodeTypeSizeAndCustomDataMatrixAreWritten()
        {
            SVGTemplate slide = New("Code"), cassette = New("CodeCas", true);
            slide.AddBarcodeComponent(BarcodeType.DataMatrix);
            cassette.AddBarcodeComponent(BarcodeType.DataMatrix);
            Designer.Run(d =>
            {
                d.Select(cassette.TemplateName);
                Pick(d, "Barcode1");
                ComboBox types = d.Find<ComboBox>("comboBoxEx_barcodeType");
                // The same combo is refilled for each template: cassette templates offer the
                // BarcodeTypeCassette names and slides the BarcodeType names.
                Assert.Equal(Enum.GetNames(typeof(BarcodeTypeCassette)), types.Items.Cast<object>().Select(o => o.ToString()));
                d.Select(slide.TemplateName);
                Pick(d, "Barcode1");
                Assert.Equal(Enum.GetNames(typeof(BarcodeType)), types.Items.Cast<object>().Select(o => o.ToString()));
                Set(d, "comboBoxEx_barcodeType", (int)BarcodeType.Code128);
                Set(d, "integerInput_barcodeWidth", 90);
                Set(d, "integerInput_barcodeHeight", 30);
                Func<string[]> code = () => Atts(Node(d, "Barcode1"), "desc", "BarcodeType", "DataMatrixSize", "ModuleSize").Concat(Atts(Node(d, "Barcode1"), null, "width", "height")).ToArray();
                // Code128 is stored with these desc values. The typed width and height go into the
                // rect.
                Assert.Equal(new[] { "20", "0", "4", "90", "30" }, code());
                Set(d, "comboBoxEx_barcodeType", (int)BarcodeType.DataMatrixCustom);
                // Choosing the custom DataMatrix type swaps the size panel for the rectangular 2D
                // panel.
                Assert.True(d.Find<Control>("groupPanel_Rectangular2D").Visible);
                Assert.False(d.Find<Control>("groupPanel_BarcodeSize").Visible);
                // Rows x columns times the module width.
                Assert.Equal(new[] { "71", "1", "4", "40", "40" }, code());
                // Combo rows sit one below the enum values, so Rectangle8x18 is picked by its
                // value minus one. The file then stores the enum value itself.
                Set(d, "comboBoxExBarcodeSize", (int)DataMatrixSize.Rectangle8x18 - 1);
                Set(d, "integerInput_moduleWidth", 5);
                // With module 5, 18 columns give a width of 90 and 8 rows give a height of 40.
                Assert.Equal(new[] { "71", ((int)DataMatrixSize.Rectangle8x18).ToString(), "5", "90", "40" }, code());
            });
        }

        [Fact]
        public void TextListEntriesAndEditOrIncrementing()
        {
            SVGTemplate t = New("List");
            t.AddTextComponent(TextTypes.OptionText);
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                Pick(d, "Text1");
                d.Click("buttonX_CreateTextList");
                Assert.Equal("superTabItem_LayoutTextList", LayoutTab(d));
                // The add button starts hidden; entries are only added below after text has been
                // entered.
                Assert.False(d.Find<Control>("buttonX_TextListAddItem").Visible);
                DataGridView grid = d.Find<DataGridView>("dataGridViewX_TextList");
                // The first column is headed "Text", and the other two grid columns are hidden for
                // a text list.
                Assert.Equal(new[] { "Text", "False", "False" }, grid.Columns.Cast<DataGridViewColumn>().Select((c, i) => i == 0 ? c.HeaderText : c.Visible.ToString()));
                TextBox entry = d.Find<TextBox>("textBoxX_TextListText");
                foreach (string name in new[] { "Liver", "Kidney", "Heart" })
                {
                    if (name == "Heart")
                    {
                        // Copies and slide type are set only before Heart, so Liver and Kidney
                        // keep the defaults.
                        Set(d, "checkBoxX_textListSetCopies", true);
                        Set(d, "integerInput_textListCopies", 3);
                        Set(d, "comboBoxEx_textListSlideType", 2);
                    }
                    entry.Text = name;
                    d.Click("buttonX_TextListAddItem");
                }
                // The entry box is emptied after each add.
                Assert.Equal("", entry.Text);
                Row(d, "dataGridViewX_TextList", 2);
                // Heart starts at row 2. Two moves up bring it to the top, the third does nothing
                // there, and the move down leaves Liver, Heart, Kidney. Kidney, now in row 2, is
                // then deleted.
                Clicks(d, "buttonX_textListMoveUp", "buttonX_textListMoveUp", "buttonX_textListMoveUp", "buttonX_textListMoveDown");
                Row(d, "dataGridViewX_TextList", 2);
                d.Click("buttonX_textListDeleteItem");
                Assert.Equal(new[] { "Liver", "Heart" }, Rows(d, "dataGridViewX_TextList"));
                // Each entry is written as its child values joined by colons; Heart carries the
                // copies and type set before it.
                Assert.Equal(new[] { "Liver:1:0", "Heart:3:3" }, Node(d, "Text1").Element(Svg + "desc_TextList").Elements()
                    .Select(o => string.Join(":", o.Elements().Select(e => e.Value))));
                Set(d, "checkBoxX_textListAllowUserEdit", true);
                // Edit and incrementing exclude each other: ticking one unticks the other, and the
                // desc follows.
                Set(d, "checkBoxX_IncrementingTextList", true);
                Assert.False(d.Find<CheckBox>("checkBoxX_textListAllowUserEdit").Checked);
                Assert.Equal(new[] { "False", "True" }, Atts(Node(d, "Text1"), "desc", "EnableEdit", "incrementing"));
                Set(d, "checkBoxX_textListAllowUserEdit", true);
                Assert.False(d.Find<CheckBox>("checkBoxX_IncrementingTextList").Checked);
                Assert.Equal(new[] { "True", "False" }, Atts(Node(d, "Text1"), "desc", "EnableEdit", "incrementing"));
                d.Click("buttonX_textListBack");
                Assert.Equal("superTabItem_LayoutText", LayoutTab(d));
            });
        }

        [Fact]
        public void ShapeAndImageListsWithCassetteTypes()
        {
            SVGTemplate t = New("Lists", true);
            string own = Png("Own", Folder(t)), shared = Png("Shared");
            t.AddShapeComponent(ShapeTypes.Rectangle);
            t.AddImageComponent(own);
            // The cassette type list is read from this file under the common application data
            // folder. It is created and recorded for deletion only when absent, so an existing
            // file is left alone.
            string types = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Veltaro",
                Settings.Default.OEMPrintingAppName, "CassetteTypeDescriptions.txt");
            if (!File.Exists(types))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(types));
                File.WriteAllText(types, "Blue$\nGreen$$\nWhite\n");
                _files.Add(types);
            }
            // The combo is expected to show each line with its trailing $ signs trimmed.
            string[] typeNames = File.ReadAllLines(types).Select(l => l.TrimEnd('$')).ToArray();
            // A file in the library that is no image.
            File.WriteAllText(Path.Combine(Designer.DataFolder, "Images", Png("NotImage")), "not an image");
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                Pick(d, "Shape1");
                // A shape list is edited on the same tab as image lists.
                d.Click("buttonX_createShapeList");
                Assert.Equal("superTabItem_LayoutImagesList", LayoutTab(d));
                Assert.Equal(typeNames, d.Find<ComboBox>("comboBoxEx_imagesListSlideType").Items.Cast<object>().Select(o => o.ToString()));
                TextBox entry = d.Find<TextBox>("textBoxX_imagesListName");
                ListView list = d.Find<ListView>("listViewEx_imagesList");
                // Neg is red with the default copies and type. Pos is cyan with 2 copies and slide
                // type row 1.
                Set(d, "comboBox_shapesListColors", (int)AvailColors.Red);
                entry.Text = "Neg";
                d.Click("buttonX_imagesListAddItem");
                Set(d, "checkBoxX_imagesListSetCopies", true);
                Set(d, "integerInput_imagesListCopies", 2);
                Set(d, "comboBoxEx_imagesListSlideType", 1);
                Set(d, "comboBox_shapesListColors", (int)AvailColors.Cyan);
                entry.Text = "Pos";
                d.Click("buttonX_imagesListAddItem");
                // Pos in row 1 moves to the top, and then row 1, now Neg, is deleted. Only
                // Pos:cyan:2:2 is left.
                Only(list, 1);
                d.Click("buttonX_imagesListMoveUp");
                Only(list, 1);
                d.Click("buttonX_imagesListDeleteItem");
                XElement shape = Node(d, "Shape1");
                // A shape with a list is marked by its desc "#ColorBlock#".
                Assert.Equal("#ColorBlock#", shape.Element(Svg + "desc").Value);
                Assert.Equal("Pos:cyan:2:2", shape.Element(Svg + "desc_ShapeList").Elements()
                    .Select(o => string.Join(":", o.Elements().Select(e => e.Value))).Single());
                d.Click("buttonX_imagesListBack");
                Assert.Equal("superTabItem_LayoutShape", LayoutTab(d));

                Pick(d, "Image1");
                d.Click("buttonX_CreateImageList");
                // The title starts with the component's name in brackets.
                Assert.StartsWith("[Image1]", d.Find<Control>("labelX_imagesListTitle").Text);
                Set(d, "checkBoxX_imagesListSetCopies", false);
                foreach (string name in new[] { "A", "B" })
                {
                    d.Find<ComboBox>("comboBox_imagesList").SelectedItem = shared;
                    entry.Text = name;
                    d.Click("buttonX_imagesListAddItem");
                }
                // The library image is copied in, and deleted with the last entry that uses it.
                Assert.True(File.Exists(Path.Combine(Folder(t), shared)));
                // The first delete leaves the shared file because B still uses it. The second
                // delete removes it.
                Only(list, 0);
                d.Click("buttonX_imagesListDeleteItem");
                Assert.True(File.Exists(Path.Combine(Folder(t), shared)));
                Only(list, 0);
                d.Click("buttonX_imagesListDeleteItem");
                Assert.False(File.Exists(Path.Combine(Folder(t), shared)));
                // The component's own image is untouched by list deletes.
                Assert.True(File.Exists(Path.Combine(Folder(t), own)));
                Assert.Empty(Node(d, "Image1").Element(Svg + "desc_ImageList").Elements());
                // With no library image chosen the copy fails, and the entry is added to neither list.
                d.Find<ComboBox>("comboBox_imagesList").SelectedIndex = -1;
                entry.Text = "C";
                d.Click("buttonX_imagesListAddItem");
                Assert.Empty(list.Items);
                Assert.Empty(Node(d, "Image1").Element(Svg + "desc_ImageList").Elements());
            });
        }

        [Fact]
        public void InputFieldsAndPlaceholderListedLockedAndMoved()
        {
            SVGTemplate t = New("In");
            t.AddTextComponent(TextTypes.StaticText);
            t.AddBarcodeComponent(BarcodeType.DataMatrix);
            t.AddShapeComponent(ShapeTypes.Rectangle);
            Designer d = Designer.Run(w =>
            {
                w.Select(t.TemplateName);
                w.ClickTab("superTabItem_MainInputOutput");
                Components(w).SelectedItems.Clear();
                // With no component selected, the click only shows the first message.
                w.Click("buttonX_AddBarcodeInput");
                foreach (string name in new[] { "Barcode1", "Text1", "Shape1" })
                {
                    Pick(w, name);
                    // Barcode1 is refused with the second message. Text1 and Shape1 become rows 0
                    // and 1.
                    w.Click("buttonX_AddBarcodeInput");
                }
                // The placeholder is a new Text2, added to the input list as row 2. It is fully
                // transparent and shows "* XXXXXXXX *".
                w.Click("buttonX_AddBarcodeInPlaceHolder");
                Assert.Equal(new[] { "Text1", "Barcode1", "Shape1", "Text2" }, Names(w));
                XElement placeholder = Node(w, "Text2");
                Assert.Equal(new[] { "#Placeholder#", "* XXXXXXXX *", "0" }, new[] { placeholder.Element(Svg + "desc").Value, Tspan(placeholder), Att(placeholder, "tspan", "opacity") });
                DataGridView grid = w.Find<DataGridView>("dataGridViewX_BarcodeInList");
                Assert.Equal(new[] { "Text1", "Shape1", "Text2" }, Rows(w, "dataGridViewX_BarcodeInList"));
                // Ticking Locked in the grid.
                grid.Rows[1].Cells["Locked"].Value = true;
                Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["Locked"].Index, 1));
                Assert.Equal("True", Att(Node(w, "Shape1"), "desc", "Locked"));
                Row(w, "dataGridViewX_BarcodeInList", 2);
                // Text2 at row 2 goes up twice to row 0, then down to row 1, giving Text1, Text2,
                // Shape1. Deleting row 0 then removes Text1.
                Clicks(w, "buttonX_barcodeInListMoveUp", "buttonX_barcodeInListMoveUp", "buttonX_barcodeInListMoveDown");
                Row(w, "dataGridViewX_BarcodeInList", 0);
                w.Click("buttonX_barcodeInListDeleteItem");
                Assert.Equal(new[] { "Text2", "Shape1" }, Listed(w, "BarcodeIn"));
            });
            Assert.Equal(new[] { "Select a component on the left to add.", "Barcode components cannot be added." }, Messages(d));
        }

        [Fact]
        public void BarcodeToPrintRefusalsAndTooMuchDataWarning()
        {
            SVGTemplate t = New("Out");
            string png = Png("Out", Folder(t));
            // A 16x16 custom DataMatrix has little room, so the 30-character edit text can set off
            // the data warning.
            t.AddBarcodeComponent(BarcodeType.DataMatrixCustom);
            t.UpdateBarcodeSize((int)DataMatrixSize.Square16x16);
            t.AddShapeComponent(ShapeTypes.Rectangle);
            t.AddImageComponent(png);
            t.AddTextComponent(TextTypes.StaticText);
            t.UpdateStaticText("AB");
            t.AddTextComponent(TextTypes.EditText);
            t.UpdateMaxChars(30);
            t.AddShapeComponent(ShapeTypes.Ellipse);
            // Shape2 gets a shape list and is accepted, while Shape1 has none and is refused.
            t.AddShapesOptionsToList("Pos", AvailColors.Red, 1, 0);
            Designer d = Designer.Run(w =>
            {
                w.Select(t.TemplateName);
                w.ClickTab("superTabItem_MainInputOutput");
                // The answers come in order. The three OKs close the refusals for Barcode1, Shape1
                // and Image1. "No" turns down the first Text2, so it is not added, and "Yes" adds
                // it on the second try. Text1 with "AB" shows no warning.
                w.Answer(Designer.Press("OK"), Designer.Press("OK"), Designer.Press("OK"), Designer.Press("No"), Designer.Press("Yes"));
                foreach (string name in new[] { "Barcode1", "Shape1", "Image1", "Text1", "Shape2", "Text2", "Text2" })
                {
                    Pick(w, name);
                    w.Click("buttonX_AddBarcodeOutput");
                }
                Assert.Equal(new[] { "Text1", "Shape2", "Text2" }, Listed(w, "BarcodeOut"));
                // Text2 at row 2 moves up to row 1, so Shape2 falls to row 2 and is deleted.
                Row(w, "dataGridViewX_BarcodeOutList", 2);
                w.Click("buttonX_barcodeOutListMoveUp");
                Row(w, "dataGridViewX_BarcodeOutList", 2);
                w.Click("buttonX_barcodeOutListDeleteItem");
                Assert.Equal(new[] { "Text1", "Text2" }, Listed(w, "BarcodeOut"));
            });
            Assert.Equal(new[] { "Barcode components cannot be added.", "Only a list of shapes can be added. Create a shape list first.",
                                 "Only a list of images can be added. Create an image list first.",
                                 "The barcode may not hold this much data. Add it anyway?", "The barcode may not hold this much data. Add it anyway?" },
                Messages(d));
        }

        [Fact]
        public void LogListRefusesBarcodesAndKeepsItsOrder()
        {
            SVGTemplate t = New("Log");
            t.AddBarcodeComponent(BarcodeType.QRCode);
            t.AddTextComponent(TextTypes.StaticText);
            t.AddShapeComponent(ShapeTypes.Rectangle);
            t.AddTextComponent(TextTypes.DateText);
            Designer d = Designer.Run(w =>
            {
                w.Select(t.TemplateName);
                w.ClickTab("superTabItem_MainInputOutput");
                // Only the barcode is refused, so Text1, Shape1 and Text2 become rows 0 to 2.
                foreach (string name in new[] { "Barcode1", "Text1", "Shape1", "Text2" })
                {
                    Pick(w, name);
                    w.Click("buttonX_AddLog");
                }
                Row(w, "dataGridViewX_LogList", 0);
                // Text1 moves down twice to the bottom. The move up relies on it staying selected
                // and brings it to row 1. Deleting row 0 then removes Shape1.
                Clicks(w, "buttonX_logListMoveDown", "buttonX_logListMoveDown");
                Assert.Equal(new[] { "Shape1", "Text2", "Text1" }, Listed(w, "Log"));
                w.Click("buttonX_logListMoveUp");
                Row(w, "dataGridViewX_LogList", 0);
                w.Click("buttonX_logListDeleteItem");
                Assert.Equal(new[] { "Text1", "Text2" }, Listed(w, "Log"));
                // The log grid hides the Locked column that the barcode input grid shows.
                Assert.False(w.Find<DataGridView>("dataGridViewX_LogList").Columns["Locked"].Visible);
            });
            Assert.Equal("Barcode components cannot be added.", Messages(d).Single());
        }

        [Fact]
        public void TabsSwitchWithTheLocationBoxOnlyOnLayout()
        {
            SVGTemplate t = New("Tabs");
            t.AddTextComponent(TextTypes.StaticText);
            Designer.Run(d =>
            {
                d.Select(t.TemplateName);
                Control location = d.Find<Control>("groupPanel_LocationScroll"), main = d.Find<Control>("superTabControl_Main");
                // In a control collection a lower index is nearer the front, so this is true while
                // the location box covers the main tabs.
                Func<bool> locationInFront = () => d.Window.Controls.GetChildIndex(location) < d.Window.Controls.GetChildIndex(main);
                Assert.True(locationInFront());
                d.ClickTab("superTabItem_MainInputOutput");
                Assert.False(locationInFront());
                Assert.True(d.Find<Control>("labelX_NoInputOutputItems").Visible);
                d.Click("buttonX_AddLog");
                // Adding Text1 to the log swaps the empty-list label for the log grid.
                Assert.False(d.Find<Control>("labelX_NoInputOutputItems").Visible);
                Assert.True(d.Find<Control>("dataGridViewX_LogList").Visible);
                d.ClickTab("superTabItem_MainLayout");
                Assert.True(locationInFront());
                // Returning to Layout shows the page for the selected component's type.
                Assert.Equal("superTabItem_LayoutText", LayoutTab(d));
                // A click in the preview goes back to Layout.
                d.ClickTab("superTabItem_MainInputOutput");
                // This point lies on Text1. The click switches the main tabs back to Layout and
                // brings the location box to the front.
                ClickPreview(d, 125, 76);
                Assert.Equal("superTabItem_MainLayout", d.Find<SuperTabControl>("superTabControl_Main").SelectedTab.Name);
                Assert.True(locationInFront());
            });
        }

        [Fact]
        public void BarcodeTypesAreStoredAsPrintingAppNumbers()
        {
            SVGTemplate t = New("Model");
            BarcodeType[] types = { BarcodeType.DataMatrix, BarcodeType.DataMatrixCustom, BarcodeType.QRCode, BarcodeType.Code39, BarcodeType.Code128, BarcodeType.Code2Of5Interleaved };
            // Each barcode is added as a DataMatrix and then retyped, giving six barcodes, one per
            // type.
            foreach (BarcodeType type in types)
            {
                t.AddBarcodeComponent(BarcodeType.DataMatrix);
                t.UpdateBarcodeType(type);
            }
            // Reloading the file gives back the same enum names in order.
            Assert.Equal(types.Select(b => b.ToString()), new SVGTemplate(t.SVGFilename).Components.Cast<SVGBarcode>().Select(b => b.BarcodeType.ToString()));
            // The file stores numbers, not enum names, and the order of these numbers differs from
            // the enum order.
            Assert.Equal(new[] { "71", "71", "58", "8", "20", "3" }, XDocument.Load(t.SVGFilename).Root.Elements().Select(e => Att(e, "desc", "BarcodeType")));
        }

        [Fact]
        public void OnlyAPlaceholderIsAlwaysTransparent()
        {
            SVGTemplate t = New("Model");
            t.AddTextComponent(TextTypes.StaticText);
            Func<string> opacity = () => Att(XDocument.Load(t.SVGFilename).Root.Elements().Single(), "tspan", "opacity");
            // The placeholder forces opacity 0, and switching back to static text removes it.
            t.UpdateTextType(TextTypes.PlaceholderText);
            Assert.Equal("0", opacity());
            t.UpdateTextType(TextTypes.StaticText);
            Assert.Null(opacity());
            // Always-hide is set while the text is static. A later change to date text keeps
            // opacity 0, and the reloaded model still reports HideText.
            t.UpdateTextAlwaysHide(true);
            t.UpdateTextType(TextTypes.DateText);
            Assert.Equal("0", opacity());
            Assert.True(new SVGTemplate(t.SVGFilename).Components.Cast<SVGText>().Single().HideText);
        }
    }
}
