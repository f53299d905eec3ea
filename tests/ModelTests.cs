/*
 * Tests the template model without the window: each test builds an SVGTemplate in its own
 * temporary folder, edits it with the same Add, Update and Move calls the designer makes, and
 * checks the written XML or a new SVGTemplate read back from the file. Most Update calls act on
 * the current component, which is the one added last or the one chosen with SetCurrentComponent,
 * so the order of calls in each test matters. The static constructor sets up tracing and the
 * string resources once, before any test runs model code.
 */
extern alias VelmeTecLib;

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Xml;
using System.Xml.Linq;
using VelmeTecLib::VelmeTec;
using Xunit;
using StringHandlerST = VelmeTecLib::SWFWUpdater.StringHandlerST;

namespace Tests
{
    /// <summary>
    /// The designer's template model, driven through SVGTemplate as the designer drives it. Each
    /// change is written to the file at once, so every check reloads the file from disk.
    /// </summary>
    public class ModelTests : IDisposable
    {
        /// <summary>
        /// The model writes its elements in the SVG namespace, so lookups with bare names would
        /// find nothing.
        /// </summary>
        private static readonly XNamespace Svg = "http://www.w3.org/2000/svg";
        private readonly string _root;

        static ModelTests()
        {
            string logDir = Path.Combine(Path.GetTempPath(), "ModelTestsLog") + Path.DirectorySeparatorChar;
            TracerST.Instance.SetupTraceSource("ModelTests", logDir, "trace.log");
            // Loads the model assembly's string resources so that code which looks up message
            // texts finds them.
            StringHandlerST.Instance.ResManager = new ResourceManager("VelmeTec.Strings", typeof(SVGTemplate).Assembly);
        }

        public ModelTests()
        {
            // A GUID-named folder per test instance, so tests never share template files.
            _root = Path.Combine(Path.GetTempPath(), "ModelTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_root);
        }

        public void Dispose()
        {
            // Recursive, so it removes every template folder and file that the test wrote.
            Directory.Delete(_root, true);
        }

        private SVGTemplate NewTemplate()
        {
            // With _root as parent, the file lands at _root/Tpl/Tpl.svg, following the pattern
            // checked in the first test.
            return SVGTemplate.CreateNewTemplate(_root, "Tpl", 7, SVGTemplate.SlideTemplateSize);
        }

        private static SVGTemplate Reload(SVGTemplate t)
        {
            // A fresh instance built from the file on disk, so asserts see only what was saved.
            return new SVGTemplate(t.SVGFilename);
        }

        private static T Get<T>(SVGTemplate t, string name) where T : class
        {
            // Single throws when the name is missing or used twice; as T gives null when the
            // component is of another kind.
            return t.Components.Single(c => c.ComponentName == name) as T;
        }

        [Fact]
        public void TemplateWithEveryComponentKindSurvivesReload()
        {
            var t = SVGTemplate.CreateNewTemplate(_root, "Cassette", 12, new Size(300, 150));
            Assert.Equal(Path.Combine(_root, "Cassette", "Cassette.svg"), t.SVGFilename);
            t.CassetteType = "Size 2";
            t.CassetteTypeOffset = -3;

            t.AddTextComponent(TextTypes.OptionText);
            t.UpdateComponentName("Organ");
            // Arguments are name, copies and slide type, read back below as "Liver:2:1".
            t.AddTextOptionsToList("Liver", 2, 1);
            t.AddTextOptionsToList("Kidney", 1, 0);
            t.UpdateFontName("Courier");
            t.UpdateFontSize(14);
            t.UpdateFontBold(true);
            t.UpdateFontColor(AvailColors.Red);
            t.UpdateTextAnchor(AnchorLocation.Left);
            t.UpdateLocation_X(20);
            t.UpdateLocation_Y(30);
            t.UpdateTextListAllowEdit(true);
            t.UpdateShowHideCheckbox(true);
            t.UpdateHideByDefault(true);

            var shape = t.AddShapeComponent(ShapeTypes.Rectangle);
            t.UpdateShapeType(ShapeTypes.Ellipse);
            t.UpdateSize_X(50);
            t.UpdateSize_Y(30);
            t.UpdateLocation_X(100);
            t.UpdateLocation_Y(60);
            t.UpdateShapeColor(AvailColors.Cyan);
            t.UpdateShapeFill(false);
            t.UpdateLineThickness(3);
            // The colour comes back as its lower-case name, so this option reads back as
            // "Blue:cyan:1:2".
            t.AddShapesOptionsToList("Blue", AvailColors.Cyan, 1, 2);
            t.AddShapesOptionsToList("Pink", AvailColors.Magenta, 3, 0);
            t.UpdateIncrementing(true);

            File.WriteAllText(Path.Combine(_root, "Cassette", "logo.png"), "png");
            var image = t.AddImageComponent("logo.png");
            t.UpdateSize_X(64);
            t.UpdateSize_Y(32);
            t.UpdateLocation_X(5);
            t.AddImagesOptionsToList("Logo", "logo.png", 4, 3);

            var barcode = t.AddBarcodeComponent(BarcodeType.DataMatrix);
            t.UpdateBarcodeType(BarcodeType.DataMatrixCustom);
            t.UpdateBarcodeSize((int)DataMatrixSize.Square16x16);
            t.UpdateModuleSize(5);
            t.UpdateSize_X(32);

            t.AddBarcodeInputToList("Organ", false);
            // The flagged input has no component behind it; after reload it is the hidden
            // placeholder text "Text1", listed last among the components.
            t.AddBarcodeInputToList("* XXXXXXXX *", true);
            t.AddBarcodeOutputToList(shape.ComponentName);
            t.AddBarcodeOutputToList("Organ");
            t.AddLogToList("Organ");
            // Locks the first input row in memory only; the next call writes it to the file.
            t.BarcodeInGrid()[0].Locked = true;
            // Writes the input, output and log grids to the file; without it the reload would not
            // see the lock.
            t.UpdateInputOutputLogSVG();

            var u = Reload(t);
            Assert.Equal(12, u.TemplateNumber);
            Assert.Equal("Size 2", u.CassetteType);
            Assert.Equal(-3, u.CassetteTypeOffset);
            Assert.Equal(new Size(300, 150), u.TemplateSize);
            int id;
            Assert.True(SVGTemplate.GetTemplateId(t.SVGFilename, out id));
            Assert.Equal(12, id);
            Assert.Equal(new[] { "Organ", "Shape1", "Image1", "Barcode1", "Text1" }, u.Components.Select(c => c.ComponentName));
            Assert.Equal("Organ", u.CurrentComponent.ComponentName);

            var text = Get<SVGText>(u, "Organ");
            Assert.Equal(TextTypes.OptionText, text.TextType);
            // An option text shows its component name in brackets.
            Assert.Equal("[Organ]", text.TspanValue);
            Assert.Equal(new[] { "Liver:2:1", "Kidney:1:0" }, text.TextListOptionList.Select(o => o.name + ":" + o.copies + ":" + o.slideType));
            Assert.True(text.ListView);
            Assert.Equal("Courier", text.FontName);
            Assert.Equal(14, text.FontSize);
            Assert.True(text.Bold);
            Assert.Equal(AvailColors.Red, text.FontColor);
            Assert.Equal(AnchorLocation.Left, text.Anchor);
            Assert.Equal(new[] { 20, 30, 20, 30 }, new[] { text.LocationText_X, text.LocationText_Y, text.LocationX, text.LocationY });
            Assert.True(text.AllowTextListEdit && text.ShowHideCheckbox && text.HideByDefault);

            var s = Get<SVGShape>(u, "Shape1");
            Assert.Equal(ShapeTypes.Ellipse, s.ShapeType);
            Assert.Equal(new[] { 100, 60, 50, 30, 3 }, new[] { s.LocationX, s.LocationY, s.SizeX, s.SizeY, s.LineThickness });
            Assert.Equal(AvailColors.Cyan, s.Color);
            Assert.False(s.Fill);
            Assert.True(s.Incrementing);
            Assert.Equal(new[] { "Blue:cyan:1:2", "Pink:magenta:3:0" }, s.ShapesListOptionList.Select(o => o.name + ":" + o.color + ":" + o.copies + ":" + o.slideType));

            var i = Get<SVGImage>(u, "Image1");
            Assert.Equal("logo.png", i.ImageFileName);
            // LocationY was never updated, so it must keep the value the image had when it was
            // added.
            Assert.Equal(new[] { 5, image.LocationY, 64, 32 }, new[] { i.LocationX, i.LocationY, i.SizeX, i.SizeY });
            Assert.Equal("Logo:logo.png:4:3", i.ImagesListOptionList.Select(o => o.name + ":" + o.path + ":" + o.copies + ":" + o.slideType).Single());

            var b = Get<SVGBarcode>(u, "Barcode1");
            Assert.Equal(BarcodeType.DataMatrixCustom, b.BarcodeType);
            Assert.Equal(DataMatrixSize.Square16x16, b.DataMatrixSize);
            Assert.Equal(new[] { 5, 32, barcode.SizeY }, new[] { b.ModuleSize, b.SizeX, b.SizeY });
            Assert.Equal(1, u.CounterBarcodeComponents);

            var placeholder = Get<SVGText>(u, "Text1");
            Assert.Equal(TextTypes.PlaceholderText, placeholder.TextType);
            Assert.True(placeholder.HideText);
            Assert.Equal(new[] { "Organ:True", "Text1:False" }, u.BarcodeInGrid().Select(r => r.Name + ":" + r.Locked));
            Assert.Equal(new[] { "Shape1", "Organ" }, u.BarcodeOutGrid().Select(r => r.Name));
            Assert.Equal("Organ", u.LogGrid().Single().Name);
        }

        [Fact]
        public void TextTypesWriteTheirDescMarkerAndReadBack()
        {
            var t = NewTemplate();
            // Each text is added as static and then retyped, so every type's marker is written by
            // UpdateTextType; names follow the enum values, such as T0.
            foreach (TextTypes type in Enum.GetValues(typeof(TextTypes)))
            {
                t.AddTextComponent(TextTypes.StaticText);
                t.UpdateComponentName("T" + (int)type);
                t.UpdateTextType(type);
            }
            XElement root = XDocument.Load(t.SVGFilename).Root;
            var u = Reload(t);
            foreach (TextTypes type in Enum.GetValues(typeof(TextTypes)))
            {
                XElement desc = root.Elements(Svg + "text").Single(e => (string)e.Attribute("id") == "T" + (int)type).Element(Svg + "desc");
                Assert.Equal(TextStrings.Desc(type), desc.Value);
                Assert.Equal(type, Get<SVGText>(u, "T" + (int)type).TextType);
                // IncrementLetter shares #EditText#; only its incrementing flag tells it apart.
                Assert.Equal(type == TextTypes.IncrementLetter ? "True" : null, (string)desc.Attribute("incrementing"));
            }
            // The weight is read from the file, whatever the last text edited was given.
            t.SetCurrentComponent("T0");
            // T0 is set to normal and T1 to bold last, so the reload shows that each text's weight
            // comes from its own element.
            t.UpdateFontBold(false);
            t.SetCurrentComponent("T1");
            t.UpdateFontBold(true);
            u = Reload(t);
            Assert.False(Get<SVGText>(u, "T0").Bold);
            u.SetCurrentComponent("T0");
            // Retyping T0 must keep the normal weight that is stored in the file.
            u.UpdateTextType(TextTypes.OptionText);
            Assert.Equal("normal", (string)XDocument.Load(t.SVGFilename).Root.Elements(Svg + "text")
                .Single(e => (string)e.Attribute("id") == "T0").Element(Svg + "tspan").Attribute("font-weight"));
            u.UpdateFontBold(false);
        }

        [Fact]
        public void EditAndListTextsFollowRenameKeepingTheirFlags()
        {
            var t = NewTemplate();
            t.AddTextComponent(TextTypes.EditText);
            t.UpdateComponentName("Name");
            t.UpdateMaxChars(10);
            // The name is padded with underscores up to the maximum: "Name" has 4 characters, so 3
            // go on each side for 10 in all.
            Assert.Equal("___Name___", Get<SVGText>(Reload(t), "Name").TspanValue);
            t.UpdateMaxChars(3);
            // A maximum below the name's length cuts it: 3 keeps "Nam".
            Assert.Equal("Nam", Get<SVGText>(Reload(t), "Name").TspanValue);
            t.UpdateMaxChars(8);
            t.UpdateComponentName("Id");
            var text = Get<SVGText>(Reload(t), "Id");
            // After the rename the padding is worked out again from the new name: "Id" plus 3
            // underscores on each side makes 8.
            Assert.Equal("___Id___", text.TspanValue);
            Assert.Equal(8, text.MaxCharsEditText);

            t.AddTextComponent(TextTypes.OptionText);
            t.UpdateIncrementing(true);
            t.UpdateComponentName("Organ");
            text = Get<SVGText>(Reload(t), "Organ");
            Assert.Equal("[Organ]", text.TspanValue);
            Assert.True(text.Incrementing);
        }

        [Fact]
        public void ListsKeepTheirOrderInTheXmlAndDoNotMovePastTheEnds()
        {
            var t = NewTemplate();
            t.AddShapeComponent(ShapeTypes.Rectangle);
            foreach (string name in new[] { "A", "B", "C" })
                t.AddShapesOptionsToList(name, AvailColors.Black, 1, 0);
            // Moves past either end return false and change nothing.
            Assert.False(t.MoveShapeOption(0, Direction.Up));
            Assert.False(t.MoveShapeOption(2, Direction.Down));
            // A, B, C becomes B, A, C after index 0 moves down, then B, C, A after index 2 moves
            // up.
            Assert.True(t.MoveShapeOption(0, Direction.Down));
            Assert.True(t.MoveShapeOption(2, Direction.Up));
            XElement list = XDocument.Load(t.SVGFilename).Root.Element(Svg + "rect").Element(Svg + "desc_ShapeList");
            Assert.Equal(new[] { "B", "C", "A" }, list.Elements(Svg + "ShapeListOption").Select(e => e.Element(Svg + "name").Value));
            // Deleting index 0 removes B and leaves C, A.
            t.DeleteShapeOption(0);
            Assert.Equal(new[] { "C", "A" }, Get<SVGShape>(Reload(t), "Shape1").ShapesListOptionList.Select(o => o.name));

            t.AddTextComponent(TextTypes.StaticText);
            t.AddBarcodeOutputToList("Shape1");
            t.AddBarcodeOutputToList("Text1");
            Assert.False(t.MoveBarcodeOutOption(0, Direction.Up));
            Assert.False(t.MoveBarcodeOutOption(1, Direction.Down));
            // Outputs start as Shape1, Text1; moving index 1 up swaps them.
            Assert.True(t.MoveBarcodeOutOption(1, Direction.Up));
            Assert.Equal(new[] { "Text1", "Shape1" }, Reload(t).BarcodeOutGrid().Select(r => r.Name));

            t.AddImageComponent("x.png");
            Assert.False(t.MoveComponent(0, MoveDirection.Up));
            Assert.False(t.MoveComponent(2, MoveDirection.Down));
            // Components are Shape1, Text1, Image1; index 2 up gives Shape1, Image1, Text1, then
            // index 0 down gives Image1, Shape1, Text1.
            Assert.True(t.MoveComponent(2, MoveDirection.Up));
            Assert.True(t.MoveComponent(0, MoveDirection.Down));
            Assert.Equal(new[] { "Image1", "Shape1", "Text1" }, t.Components.Select(c => c.ComponentName));
            // Checked both in memory and after reload, so the new order is also written to the
            // file.
            Assert.Equal(new[] { "Image1", "Shape1", "Text1" }, Reload(t).Components.Select(c => c.ComponentName));
        }

        [Fact]
        public void ComponentNamesAreUniqueAndFoundByPoint()
        {
            var t = NewTemplate();
            t.AddTextComponent(TextTypes.StaticText);
            t.AddTextComponent(TextTypes.StaticText);
            var shape = t.AddShapeComponent(ShapeTypes.Rectangle);
            Assert.Equal(new[] { "Text1", "Text2", "Shape1" }, t.Components.Select(c => c.ComponentName));
            Assert.True(t.IsComponentNameDuplicate("Text2"));
            // The duplicate check is case-sensitive.
            Assert.False(t.IsComponentNameDuplicate("text2"));
            t.UpdateComponentName("Box");
            Assert.False(t.IsComponentNameDuplicate("Shape1"));
            // Once the shape is renamed to Box, "Shape1" is free again and the next shape gets it.
            Assert.Equal("Shape1", t.AddShapeComponent(ShapeTypes.Ellipse).ComponentName);

            Assert.True(t.SetCurrentComponent("Box"));
            t.UpdateLocation_X(200);
            t.UpdateLocation_Y(150);
            // Point (210, 160) lies near Box, which was moved to (200, 150).
            Assert.Equal("Box", t.GetClosestComponent(210, 160));
            // When no component is found at the point, the empty string is returned.
            Assert.Equal("", t.GetClosestComponent(0, 199));
        }

        [Fact]
        public void OutputBarcodeDataCheckEncodesTheListedData()
        {
            var t = NewTemplate();
            t.AddTextComponent(TextTypes.StaticText);
            t.UpdateStaticText("AB");
            bool threw;
            string message;
            // No barcode exists yet, so the data is accepted.
            Assert.True(t.IsDataOKforBarcode("Text1", out threw, out message));

            t.AddBarcodeComponent(BarcodeType.DataMatrixCustom);
            t.UpdateBarcodeSize((int)DataMatrixSize.Square10x10);
            Assert.True(t.IsDataOKforBarcode("Text1", out threw, out message));
            t.AddBarcodeOutputToList("Text1");

            t.AddTextComponent(TextTypes.EditText);
            t.UpdateMaxChars(8);
            // The 8-character edit text does not fit the 10 by 10 symbol; this is reported as
            // false, not as an exception.
            Assert.False(t.IsDataOKforBarcode("Text2", out threw, out message));
            Assert.False(threw);
            t.SetCurrentComponent("Barcode1");
            // Size changes apply to the current component, so Barcode1 is chosen again first.
            t.UpdateBarcodeSize((int)DataMatrixSize.Square16x16);
            Assert.True(t.IsDataOKforBarcode("Text2", out threw, out message));

            t.UpdateBarcodeType(BarcodeType.Code2Of5Interleaved);
            Assert.False(t.IsDataOKforBarcode("Text2", out threw, out message));
            // The Interleaved 2 of 5 check fails by throwing, and the message is passed back.
            Assert.True(threw);
            Assert.NotEqual("", message);
        }

        [Fact]
        public void ImageFilesNoLongerUsedAreReturnedForDeletion()
        {
            var t = NewTemplate();
            string folder = Path.GetDirectoryName(t.SVGFilename);
            foreach (string f in new[] { "a.png", "b.png", "c.png" })
                File.WriteAllText(Path.Combine(folder, f), f);
            t.AddImageComponent("a.png");
            t.AddImagesOptionsToList("A", "a.png", 1, 0);
            string[] filesToDelete;
            t.UpdateImageName("b.png", out filesToDelete);
            // a.png is still used by the option list, so nothing is returned for deletion.
            Assert.Null(filesToDelete);
            t.UpdateImageName("c.png", out filesToDelete);
            // b.png is no longer used by anything once the image switches to c.png.
            Assert.Equal(new[] { Path.Combine(folder, "b.png") }, filesToDelete);
            t.DeleteComponent(out filesToDelete);
            // Deleting the component frees both its current image c.png and its option's a.png, in
            // that order.
            Assert.Equal(new[] { "c.png", "a.png" }.Select(f => Path.Combine(folder, f)), filesToDelete);
            Assert.Empty(Reload(t).Components);
            Assert.Null(t.CurrentComponent);
        }

        [Fact]
        public void MissingOrMalformedFilesAreRefused()
        {
            string missing = Path.Combine(_root, "None", "None.svg");
            string malformed = Path.Combine(_root, "Bad.svg");
            File.WriteAllText(malformed, "<svg xmlns=\"http://www.w3.org/2000/svg\" Number=\"3\"><text>");
            int id;
            // A file in a folder that does not exist gives an IOException on load, while malformed
            // XML gives an XmlException.
            Assert.ThrowsAny<IOException>(() => new SVGTemplate(missing));
            Assert.ThrowsAny<XmlException>(() => new SVGTemplate(malformed));
            // GetTemplateId returns false for both bad files instead of throwing.
            Assert.False(SVGTemplate.GetTemplateId(missing, out id));
            Assert.False(SVGTemplate.GetTemplateId(malformed, out id));
        }
    }
}
