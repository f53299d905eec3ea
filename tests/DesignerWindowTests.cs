/*
 * Drives the designer window end to end: each test first writes templates to disk with
 * Designer.NewTemplate, then Designer.Run opens the window and hands it to one or more callbacks
 * in turn. The callbacks select templates, queue answers for the dialogs that the next click will
 * open, click buttons and check controls, files and settings. Dialog texts collected during the
 * run are checked through Dialogs once Run returns. Every name from Name and every path in _paths
 * is removed by Dispose, which also puts back the registry value that Register replaced.
 */
extern alias VelmeTecLib;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DevComponents.Editors;
using Ionic.Zip;
using Microsoft.Win32;
using VelmeTecLib::VelmeTec;
using Xunit;
using Settings = VelmeTecLib::VelmeTec.Properties.Settings;

namespace Tests
{
    /// <summary>
    /// The designer's template jobs, each done through the window that Program.Main opens. Templates
    /// get unique names and are removed afterwards; the designer's folders are those of the real exe.
    /// </summary>
    public class DesignerWindowTests : IDisposable
    {
        /// <summary>
        /// First row of the template combo box, expected at index 0, and also a row of the export
        /// list that Export can select by its text.
        /// </summary>
        const string SlideHeader = "----  Slide Printer Templates  ----";
        /// <summary>
        /// Eight hex characters of a fresh GUID, appended to every name so repeated or parallel
        /// runs never meet each other's templates.
        /// </summary>
        readonly string _id = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Every name handed out by Name; Dispose passes all of them to Designer.Remove, including
        /// names whose template was never created because a test failed first.
        /// </summary>
        readonly List<string> _templates = new List<string>();
        /// <summary>
        /// Files and folders outside the designer's template folders; Dispose deletes whichever of
        /// them exist.
        /// </summary>
        readonly List<string> _paths = new List<string>();
        /// <summary>
        /// The AppPath registry value as it was before the first Register call: null means not yet
        /// read, "" means there was none.
        /// </summary>
        object _appPath;

        /// <summary>
        /// For example, Name("Start") gives "DWStart" followed by _id, and records it for cleanup
        /// before returning it.
        /// </summary>
        string Name(string what)
        {
            _templates.Add("DW" + what + _id);
            return _templates.Last();
        }

        public void Dispose()
        {
            // Directories and files are filtered separately, so each path is deleted by the call
            // that fits its kind, and paths that were never created are skipped.
            Designer.Remove(_templates.ToArray());
            foreach (string path in _paths.Where(Directory.Exists)) Directory.Delete(path, true);
            foreach (string path in _paths.Where(File.Exists)) File.Delete(path);
            // Runs only if Register was called; an empty saved value makes Register delete the
            // key, and any other value is written back.
            if (_appPath != null) Register(_appPath as string);
        }

        static XElement Root(string svgFile) { return XDocument.Load(svgFile).Root; }

        /// <summary>The printing application's registration (HKCU\Software\Veltaro\LabelPrinting AppPath); null removes it.</summary>
        void Register(string appPath)
        {
            const string key = @"Software\Veltaro\LabelPrinting";
            // Reads the old value only on the first call, so later calls cannot overwrite what
            // Dispose restores; ?? "" keeps "read, but absent" apart from null.
            if (_appPath == null)
                using (RegistryKey old = Registry.CurrentUser.OpenSubKey(key)) _appPath = (old == null ? null : old.GetValue("AppPath")) ?? "";
            // Passing false to DeleteSubKeyTree means a key that is already gone raises no error.
            if (string.IsNullOrEmpty(appPath))
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            else
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key)) k.SetValue("AppPath", appPath);
        }

        /// <summary>Answers the export dialog: selects these rows and clicks the button.</summary>
        static Action<Form> Export(string button, params string[] rows)
        {
            // The returned delegate is queued through Answer and runs on the export dialog once it
            // opens.
            return f =>
            {
                // Every row's selection is set, so rows that are not named are deselected and a
                // default selection cannot leak into the export.
                foreach (ListViewItem item in Designer.Find<ListView>(f, "listViewEx_TemplatesToExport").Items)
                    item.Selected = rows.Contains(item.Text);
                Designer.Find<Button>(f, button).PerformClick();
            };
        }

        /// <summary>The arguments the msiexec stand-in copied into folder was started with, once it has recorded them.</summary>
        static string Recorded(string folder)
        {
            // The folder already ends with a separator, so plain concatenation gives the log path.
            string log = folder + "msiexec.log";
            // The started process writes its log on its own schedule; a trailing newline marks a
            // finished write. Waits up to 20 seconds, then fails naming the folder.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(log) && File.ReadAllText(log).EndsWith("\n"), 20000), "Nothing started from " + folder);
            // Trim drops the closing newline; the arguments inside the log are separated by tabs,
            // as the expected strings in the tests show.
            return File.ReadAllText(log).Trim();
        }

        [Fact]
        public void StartListsTheTemplatesAndShowsTheSelectedOne()
        {
            string slide = Name("Start"), cassette = Name("StartCas");
            Designer.NewTemplate(slide, 11);
            // The third argument makes this a cassette template, so it must be listed under the
            // cassette header rather than the slide header.
            Designer.NewTemplate(cassette, 12, true);
            Designer.Run(d =>
            {
                ComboBox list = d.Find<ComboBox>("comboBoxEx_TemplateName");
                List<string> items = list.Items.Cast<object>().Select(o => o.ToString()).ToList();
                Assert.Equal(SlideHeader, items[0]);
                Assert.True(items.IndexOf(slide) > 0 && items.IndexOf(cassette) > items.IndexOf("----  Cassette Printer Templates  ----"));
                // At start the first real template, the row just below the header, is selected and
                // loaded.
                Assert.Equal(1, list.SelectedIndex);
                Assert.Equal(items[1], d.Template.TemplateName);
                // A surface on the picture box shows that the selected template was actually
                // rendered, not just named.
                Assert.NotNull(d.Find<SvgComponents.SvgPictureBox>("svgPictureBox1").Surface);
            });
        }

        [Fact]
        public void NewRefusesBadAndUsedNamesThenCreatesSlideAndCassetteTemplates()
        {
            string used = Name("Used"), slide = Name("New"), cassette = Name("NewCas");
            Designer.NewTemplate(used, 21);
            Designer d = Designer.Run(w =>
            {
                // Answers are used in the order the dialogs open: "a/b" is refused and its message
                // is confirmed, the used name is refused and confirmed, and then the valid name is
                // given with number 22.
                w.Answer(Designer.Name("a/b"), Designer.Press("OK"), Designer.Name(used), Designer.Press("OK"), Designer.Name(slide, 22));
                w.Click("buttonX_NewTemplate");
                Assert.Equal(slide, w.Find<ComboBox>("comboBoxEx_TemplateName").Text);
                Assert.Equal(Path.Combine(w.TemplatesFolder + slide, slide + ".svg"), w.Template.SVGFilename);
                Assert.Equal("22", (string)w.ReadTemplate().Root.Attribute("Number"));
            }, w =>
            {
                // Set before the click, so the new cassette template is created with the quality
                // bar.
                Settings.Default.AutoPrintQualityBar = true;
                w.Find<RadioButton>("radioButtonCassettePrinter").Checked = true;
                w.Answer(Designer.Name(cassette));
                w.Click("buttonX_NewTemplate");
                Assert.Equal(w.CassetteFolder + cassette + Path.DirectorySeparatorChar + cassette + ".svg", w.Template.SVGFilename);
                XElement root = w.ReadTemplate().Root;
                Assert.Equal("Size 1", (string)root.Attribute("CassetteType"));
                Assert.Equal("250", (string)root.Attribute("width"));
                // The print-quality bar: a filled black bar along the bottom edge.
                XElement bar = root.Elements().Single();
                Assert.Equal("rect", bar.Name.LocalName);
                Assert.Equal(new[] { "0", "100", "250", "10", "black" }, new[] { "x", "y", "width", "height", "fill" }.Select(a => (string)bar.Attribute(a)));
            });
            // Only non-empty Form texts are kept, which leaves just the two refusals in the order
            // they were shown.
            Assert.Equal(new[] { "Invalid character: /", "The name " + used + " is already used." },
                d.Dialogs.Where(b => b.Kind == "Form" && b.Text != "").Select(b => b.Text));
        }

        [Fact]
        public void SelectingATemplateLoadsItsComponentsNumberCassetteTypeAndOffset()
        {
            string slide = Name("Sel"), cassette = Name("SelCas");
            SVGTemplate t = Designer.NewTemplate(slide, 31);
            t.AddShapeComponent(ShapeTypes.Ellipse);
            t = Designer.NewTemplate(cassette, 32, true);
            t.CassetteType = "Size 2";
            // The cassette gets a size of its own, 250 by 90, so the picture box assert below
            // proves that the stored size is used.
            t.UpdateTemplateSize(new Size(250, 90));
            t.CassetteTypeOffset = 4;
            Designer.Run(d =>
            {
                d.Select(slide);
                Assert.Equal(new[] { "Shape1" }, d.Find<ListView>("listViewEx_Components").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(31, d.Find<IntegerInput>("integerInput_templateNumber").Value);
                // Slide templates are always shown at the fixed slide size.
                Assert.Equal(SVGTemplate.SlideTemplateSize, d.Find<Control>("svgPictureBox1").Size);
                d.Select(cassette);
                Assert.Empty(d.Find<ListView>("listViewEx_Components").Items);
                Assert.Equal(32, d.Find<IntegerInput>("integerInput_templateNumber").Value);
                Assert.Equal("Size 2", d.Find<ComboBox>("comboBoxExCassetteType").Text);
                Assert.Equal(4, d.Find<IntegerInput>("integerInputCassetteTypeOffset").Value);
                Assert.Equal(new Size(250, 90), d.Find<Control>("svgPictureBox1").Size);
                // Selecting a cassette template also records the printer kind in the settings.
                Assert.Equal("Cassette Printer", Settings.Default.LastTemplatePrinter);
            });
        }

        [Fact]
        public void SaveAsCopiesTheTemplateUnderTheNewNameAndNumber()
        {
            string source = Name("Src"), copy = Name("Copy");
            SVGTemplate t = Designer.NewTemplate(source, 41);
            t.AddShapeComponent(ShapeTypes.Rectangle);
            // An extra file in the source folder checks that Save As copies the whole template
            // folder, not only the SVG.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(t.SVGFilename), "logo.png"), "image");
            Designer.Run(d =>
            {
                d.Select(source);
                d.Answer(Designer.Name(copy, 42));
                d.Click("buttonX_SaveAsTemplate");
                Assert.Equal(copy, d.Find<ComboBox>("comboBoxEx_TemplateName").Text);
                string folder = d.TemplatesFolder + copy + Path.DirectorySeparatorChar;
                // Ordinal order puts the copy's SVG first, because its name starts with "DW" and
                // 'D' comes before 'l' of "logo.png".
                Assert.Equal(new[] { copy + ".svg", "logo.png" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Equal("42", (string)Root(folder + copy + ".svg").Attribute("Number"));
                // The source file keeps its own number; only the copy is renumbered.
                Assert.Equal("41", (string)Root(t.SVGFilename).Attribute("Number"));
                Assert.Equal(new[] { "Shape1" }, d.Find<ListView>("listViewEx_Components").Items.Cast<ListViewItem>().Select(i => i.Text));
            });
        }

        [Fact]
        public void DeleteRemovesTheTemplateOnlyAfterYes()
        {
            string doomed = Name("Del");
            string folder = Path.GetDirectoryName(Designer.NewTemplate(doomed, 51).SVGFilename);
            Designer d = Designer.Run(w =>
            {
                w.Select(doomed);
                // Answering No must leave the folder in place, so the template is checked again
                // before the Yes case runs.
                w.Answer(Designer.Press("No"));
                w.Click("buttonX_DeleteTemplate");
                Assert.True(Directory.Exists(folder));
                w.Answer(Designer.Press("Yes"));
                w.Click("buttonX_DeleteTemplate");
                Assert.False(Directory.Exists(folder));
                // -1 shows that the name is no longer in the combo box.
                Assert.Equal(-1, w.Find<ComboBox>("comboBoxEx_TemplateName").FindStringExact(doomed));
            });
            // Both confirmation boxes, for No and for Yes, must name the template being deleted.
            Assert.All(d.Dialogs, b => Assert.Contains(doomed, b.Text));
        }

        [Fact]
        public void NumberCassetteTypeAndOffsetAreStoredInTheFile()
        {
            string cassette = Name("Num");
            string file = Designer.NewTemplate(cassette, 61, true).SVGFilename;
            Designer.Run(d =>
            {
                d.Select(cassette);
                d.Find<IntegerInput>("integerInput_templateNumber").Value = 612;
                ComboBox types = d.Find<ComboBox>("comboBoxExCassetteType");
                types.SelectedIndex = types.FindStringExact("Size 4");
                d.Find<IntegerInput>("integerInputCassetteTypeOffset").Value = -3;
                // Choosing "Size 4" resizes the preview at once, to 280 by 120.
                Assert.Equal(new Size(280, 120), d.Find<Control>("svgPictureBox1").Size);
            });
            // Read after the window has closed, so the values must already have been written to
            // the file while they were edited.
            XElement root = Root(file);
            Assert.Equal(new[] { "612", "Size 4", "-3", "280", "120" },
                new[] { "Number", "CassetteType", "CassetteTypeOffset", "width", "height" }.Select(a => (string)root.Attribute(a)));
        }

        [Fact]
        public void ExportToZipAndToThePrintingApplicationRefusingUsedIdsAndAskingToOverwrite()
        {
            string slide = Name("Exp"), cassette = Name("ExpCas"), clash = Name("Clash");
            // Number 7241 is reused below for the clashing template in the printing application's
            // folder.
            Designer.NewTemplate(slide, 7241);
            string target = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Veltaro", "LabelPrinting");
            string slideZip = Path.Combine(Path.GetTempPath(), Name("SlideZip") + ".pttzip");
            // These paths lie outside the designer's folders, so they are queued for Dispose.
            _paths.AddRange(new[] { slideZip, Path.Combine(target, "Templates", slide) });
            // The installed printing application with its template folders.
            Register(AppDomain.CurrentDomain.BaseDirectory);
            foreach (string folder in new[] { "Templates", "TemplatesCassette" })
                Directory.CreateDirectory(Path.Combine(target, folder));
            // Slide templates alone: the export list has no cassette header row.
            Assert.Empty(Directory.GetDirectories(Path.Combine(Designer.DataFolder, "CassetteTemplates")));
            Designer.Run(w =>
            {
                w.Select(slide);
                // The header row and the slide are selected for the zip; the file dialog gets
                // slideZip and the closing message is confirmed.
                w.Answer(Export("buttonX_exportToZip", SlideHeader, slide), Designer.File(slideZip), Designer.Press("OK"));
                w.Click("buttonX_ExportTemplate");
                w.Answer(Export("buttonX_exportThisComputer", slide), Designer.Press("OK"));
                w.Click("buttonX_ExportTemplate");
            });
            // Zip entries use the template folder plus the file name, joined with '/'.
            using (ZipFile archive = ZipFile.Read(slideZip))
                Assert.Contains(slide + "/" + slide + ".svg", archive.EntryFileNames);
            // Removes the first export so that the later assert can show that the clash kept the
            // slide from being exported again.
            Directory.Delete(Path.Combine(target, "Templates", slide), true);
            int number = new Random().Next(1000, 9999);
            Designer.NewTemplate(cassette, number, true);
            // The installed printing application: one template with the slide's number, and an older copy of the
            // cassette template.
            SVGTemplate.CreateNewTemplate(Path.Combine(target, "Templates") + Path.DirectorySeparatorChar, clash, 7241, SVGTemplate.SlideTemplateSize);
            string old = Path.Combine(target, "TemplatesCassette", cassette);
            Directory.CreateDirectory(old);
            File.WriteAllText(Path.Combine(old, "old.png"), "old");
            string zip = Path.Combine(Path.GetTempPath(), Name("Zip") + ".pttzip");
            _paths.AddRange(new[] { zip, Path.Combine(target, "Templates", clash), old });
            Designer d = Designer.Run(w =>
            {
                w.Select(slide);
                w.Answer(Export("buttonX_exportToZip", slide, cassette), Designer.File(zip), Designer.Press("OK"));
                w.Click("buttonX_ExportTemplate");
                // The answers cover the refusal of the clashing slide, Yes to overwriting the
                // cassette, and the final message.
                w.Answer(Export("buttonX_exportThisComputer", slide, cassette), Designer.Press("OK"), Designer.Press("Yes"), Designer.Press("OK"));
                w.Click("buttonX_ExportTemplate");
            });
            // Directory entries are skipped, so only the two SVG files must be present; both lists
            // are sorted ordinally before comparing.
            using (ZipFile archive = ZipFile.Read(zip))
                Assert.Equal(new[] { cassette + "/" + cassette + ".svg", slide + "/" + slide + ".svg" }.OrderBy(n => n, StringComparer.Ordinal),
                    archive.Entries.Where(e => !e.IsDirectory).Select(e => e.FileName).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Contains(d.Dialogs, b => b.Text == "Template number 7241 is already used by " + clash + ", so " + slide + " was not exported.");
            Assert.Contains(d.Dialogs, b => b.Text == cassette + " already exists in LabelPrinting. Overwrite it?");
            Assert.False(Directory.Exists(Path.Combine(target, "Templates", slide)));
            // Overwriting replaces the old folder: old.png is gone and only the cassette's SVG is
            // left.
            Assert.Equal(new[] { cassette + ".svg" }, Directory.GetFiles(old).Select(Path.GetFileName));
        }

        [Fact]
        public void TheImageDialogImportsIntoTheLibraryAndReturnsTheChosenImage()
        {
            string slide = Name("Img");
            Designer.NewTemplate(slide, 251);
            string picked = Path.Combine(Path.GetTempPath(), Name("Pic") + ".png");
            // A real 8 by 4 PNG, so the import has a loadable image to work with.
            using (Bitmap b = new Bitmap(8, 4)) b.Save(picked, ImageFormat.Png);
            // Kept so the test can later show that answering No leaves the library's copy
            // unchanged.
            byte[] imported = File.ReadAllBytes(picked);
            // A file in the library that is no image, shown first in the dialog.
            string notImage = Path.Combine(Designer.DataFolder, "Images", Name("NotImage") + ".png");
            File.WriteAllText(notImage, "not an image");
            // The library copy of the picked file is queued as well, since the import creates it.
            _paths.AddRange(new[] { picked, notImage, Path.Combine(Designer.DataFolder, "Images", Path.GetFileName(picked)) });
            // Handles the open-file dialog: checks its filter list, then picks the file.
            Action<Form> browse = f =>
            {
                Assert.Equal(new[] { "Images (*.BMP;*.JPG;*.GIF;*.PNG;*.TIF)", "All files (*.*)" },
                    Designer.Descendants(f).OfType<ComboBox>().Select(c => c.Items.Cast<object>().Select(o => o.ToString())).Single(t => t.Contains("All files (*.*)")));
                Designer.File(picked)(f);
            };
            Designer run = Designer.Run(d =>
            {
                d.Select(slide);
                // Set after the window has started, so the image dialog reads it when it opens.
                Settings.Default.LastImageSelected = Path.GetFileName(notImage);
                // Browse in the image dialog, handle the file dialog, then confirm with the select
                // button.
                d.Answer(Designer.Press("buttonX_ImageBrowse"), browse, Designer.Press("buttonX_selectImage"));
                d.Click("buttonX_AddImage");
                Assert.True(File.Exists(d.ImagesFolder + Path.GetFileName(picked)));
                // The image is copied both into the library and into the template's own folder.
                Assert.True(File.Exists(d.TemplatesFolder + slide + Path.DirectorySeparatorChar + Path.GetFileName(picked)));
                XNamespace xlink = "http://www.w3.org/1999/xlink";
                // The image element refers to the bare file name, not a full path.
                Assert.Equal(Path.GetFileName(picked), (string)d.ReadTemplate().Root.Elements().Single().Attribute(xlink + "href"));
                // Importing another file of the same name asks first; No keeps the library's copy.
                File.WriteAllText(picked, "changed");
                // Same file name with new content: the overwrite question is answered No before
                // the image is selected.
                d.Answer(Designer.Press("buttonX_ImageBrowse"), Designer.File(picked), Designer.Press("No"), Designer.Press("buttonX_selectImage"));
                d.Click("buttonX_AddImage");
                Assert.Equal(imported, File.ReadAllBytes(d.ImagesFolder + Path.GetFileName(picked)));
            });
            Assert.Contains(run.Dialogs, b => b.Text == Path.GetFileName(picked) + " already exists in " + run.ImagesFolder + ". Overwrite it?");
        }

        [Fact]
        public void SettingsSaveTheQualityBarOptionAndTheLanguageRelabelsTheWindow()
        {
            Designer.Run(d =>
            {
                Button newTemplate = d.Find<Button>("buttonX_NewTemplate");
                // Cleared first, so the later assert proves that the window was relabeled after
                // the language change.
                newTemplate.Text = "";
                d.Answer(f =>
                {
                    Designer.Find<CheckBox>(f, "checkBoxX_AutoBlackBar").Checked = true;
                    // Index 2 is the entry that the asserts below expect to give de-DE and
                    // Languages.German.
                    Designer.Find<ComboBox>(f, "comboBoxEx_language").SelectedIndex = 2;
                    Designer.Find<Button>(f, "buttonX_close").PerformClick();
                });
                d.Click("buttonX_Settings");
                Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("New", newTemplate.Text);
                // Reload rereads the stored settings, so the asserts check what was saved and not
                // only the values in memory.
                Settings.Default.Reload();
                Assert.True(Settings.Default.AutoPrintQualityBar);
                Assert.Equal((int)Languages.German, Settings.Default.Language);
            });
            // At the first start the language follows the system's UI culture.
            CultureInfo system = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
            LanguagesST.Instance.SetCurrentCultureLanguage();
            // The thread's UI culture is put back right after the call, so the rest of the test
            // keeps the system culture.
            Thread.CurrentThread.CurrentUICulture = system;
            Assert.Equal((int)Languages.Russian, Settings.Default.Language);
            // Reset returns the settings to their defaults so that the German language and the bar
            // option do not carry over to other tests.
            Settings.Default.Reset();
        }

        [Fact]
        public void PreviewStartsThePrintingApplicationWithTemplateAndPrinterOrSaysItIsMissing()
        {
            string slide = Name("Prev");
            Designer.NewTemplate(slide, 271);
            // The msiexec stand-in records the arguments it is started with, so it stands in for the printing
            // application here.
            string app = Path.Combine(Path.GetTempPath(), Name("App")) + Path.DirectorySeparatorChar;
            _paths.Add(app);
            Directory.CreateDirectory(app);
            // The recording executable gets the printing application's file name, so starting the
            // application records the arguments.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "msiexec.exe"), app + "LabelPrinting.exe");
            // With no registration, the first Preview click can only show the missing-application
            // message.
            Register(null);
            Designer d = Designer.Run(w =>
            {
                w.Select(slide);
                w.Click("buttonX_Preview");
                Register(app);
                w.Click("buttonX_Preview");
                // The application is started with the template's SVG path and the printer kind,
                // separated by a tab.
                Assert.Equal(w.Template.SVGFilename + "\tSlide Printer", Recorded(app));
            });
            // Exactly one dialog, from the first click; the second click must show none.
            Assert.Equal("The printing application is not installed, so no preview can be shown.", d.Dialogs.Single().Text);
        }

        [Fact]
        public void TheUpdateClientFindsAMajorUpdateOnALocalSiteAndStartsTheUpdaterToRunTheDesignerAfter()
        {
            // The designer pings public hosts before it checks, so its updater client is tested against a local site.
            UpdateSite site = new UpdateSite();
            string recorder = Path.Combine(Path.GetTempPath(), Name("Upd")) + Path.DirectorySeparatorChar;
            _paths.AddRange(new[] { site.Folder, recorder });
            Directory.CreateDirectory(recorder);
            // Copied under the updater's file name, so StartUpdate below starts it and its
            // arguments are recorded.
            File.Copy(Path.Combine(Updater.Folder, "msiexec.exe"), recorder + "SWFWUpdater.exe");
            Designer.Run(d =>
            {
                // Reads the window's private _updater field so that the client can be called
                // directly.
                UpdaterClient client = d.Field<UpdaterClient>("_updater");
                string updater = Path.Combine(Updater.Folder, "SWFWUpdater.exe");
                bool major;
                Assert.True(client.UpdateAvailable(updater, "1.0.0.0", site.Manifest, out major) && major);
                Assert.True(client.UpdateAvailable(updater, "2.1.0.0", site.Manifest, out major) && !major);
                Assert.False(client.UpdateAvailable(updater, "2.2.0.0", site.Manifest, out major));
                client.StartUpdate(recorder + "SWFWUpdater.exe", "1.0.0.0", site.Manifest, "/opt/VelmeTec/VelmeTec.exe");
                // Each argument is a prefix followed by its value, and the arguments are joined
                // with tabs.
                Assert.Equal("-swver1.0.0.0\t-link" + site.Manifest + "\t-runafter/opt/VelmeTec/VelmeTec.exe\t-lang1", Recorded(recorder));
            });
        }
    }
}
