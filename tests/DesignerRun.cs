extern alias VelmeTecLib;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using VelmeTecLib::VelmeTec;
using Xunit;
using Settings = VelmeTecLib::VelmeTec.Properties.Settings;
using StringHandlerST = VelmeTecLib::SWFWUpdater.StringHandlerST;

namespace Tests
{
    /// <summary>A dialog the designer showed while it ran: its kind (form class), caption and text.</summary>
    class Dialog
    {
        public string Kind;
        public string Caption;
        public string Text;

        public override string ToString() { return Kind + " '" + Caption + "': " + Text; }
    }

    /// <summary>
    /// Runs VelmeTec as its user does: Program.Main on the UI thread (UiThread), with the settings reset and an
    /// English UI. Each step gets the designer in turn once its window is shown and no dialog is open. Dialogs are
    /// answered by the queued answers (Answer), in the order they open; a dialog with no answer left gets its
    /// first button (message boxes) or is closed (other dialogs). Every dialog is recorded in Dialogs. The window
    /// is closed after the last step unless it closed itself.
    /// </summary>
    sealed class Designer
    {
        public Form1 Window { get; private set; }
        public readonly List<Dialog> Dialogs = new List<Dialog>();
        readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        bool _again;

        /// <summary>
        /// The designer's data folder: CommonApplicationData\Veltaro\VelmeTec, also under the test host, because
        /// Application.CompanyName and ProductName fall back to the calling assembly (VelmeTec) there.
        /// </summary>
        public static readonly string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            typeof(Form1).Assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company, typeof(Form1).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product);

        static Designer()
        {
            // For NewTemplate before the designer runs; Program.Main sets tracing up again.
            TracerST.Instance.SetupTraceSource("DesignerRun", Path.Combine(Path.GetTempPath(), "DesignerRunLog") + Path.DirectorySeparatorChar, "trace.log");
            StringHandlerST.Instance.ResManager = new System.Resources.ResourceManager("VelmeTec.Strings", typeof(Form1).Assembly);
        }

        /// <summary>A template in the designer's slide (or cassette) folder, made before the designer starts.</summary>
        public static SVGTemplate NewTemplate(string name, int number, bool cassette = false)
        {
            return SVGTemplate.CreateNewTemplate(Path.Combine(DataFolder, cassette ? "CassetteTemplates" : "SlideTemplates") + Path.DirectorySeparatorChar,
                name, number, cassette ? new Size(250, 110) : SVGTemplate.SlideTemplateSize);
        }

        /// <summary>Deletes the template folders of these names, slide or cassette, where they exist.</summary>
        public static void Remove(params string[] names)
        {
            foreach (string name in names)
                foreach (string folder in new[] { "SlideTemplates", "CassetteTemplates" })
                    if (Directory.Exists(Path.Combine(DataFolder, folder, name)))
                        Directory.Delete(Path.Combine(DataFolder, folder, name), true);
        }

        public static Designer Run(params Action<Designer>[] steps)
        {
            Designer designer = new Designer();
            UiThread.Run(() =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                Settings.Default.Reset();
                Queue<Action<Designer>> script = new Queue<Action<Designer>>(steps);
                DateTime deadline = DateTime.Now.AddMinutes(2);
                Exception failure = null;
                HashSet<Form> answering = new HashSet<Form>();
                // Windows another run left open are not this run's dialogs.
                HashSet<Form> others = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                Func<IEnumerable<Form>> dialogs = () => Application.OpenForms.Cast<Form>().Where(f => !(f is Form1) && f.Visible && !others.Contains(f));
                // Two timers: Mono does not tick a timer again while its Tick runs, and a step waits in each
                // dialog it opens. Each answer runs from a timer of its own, so that a dialog it opens is answered too.
                System.Windows.Forms.Timer boxTimer = new System.Windows.Forms.Timer { Interval = 100 };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                boxTimer.Tick += (s, e) =>
                {
                    Form box = dialogs().LastOrDefault();
                    if (box == null || answering.Contains(box))
                        return;
                    answering.Add(box);
                    Dialog shown = new Dialog { Kind = box.GetType().Name, Caption = box.Text, Text = string.Join("\n", Texts(box)) };
                    designer.Dialogs.Add(shown);
                    Action<Form> answer = designer._answers.Count > 0 ? designer._answers.Dequeue() : FirstButton;
                    // Not BeginInvoke: a posted call runs in a captured context, which undoes a language change's culture.
                    System.Windows.Forms.Timer once = new System.Windows.Forms.Timer { Interval = 1 };
                    once.Tick += (s2, e2) =>
                    {
                        once.Stop();
                        try { answer(box); }
                        catch (Exception error) { failure = failure ?? new Exception("Answering " + shown + ": " + error.Message, error); box.Close(); }
                        finally { answering.Remove(box); once.Dispose(); }
                    };
                    once.Start();
                };
                timer.Tick += (s, e) =>
                {
                    designer.Window = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => !others.Contains(f));
                    if (designer.Window == null || !designer.Window.Visible || dialogs().Any() || answering.Count > 0)
                        return;
                    if (script.Count > 0 && DateTime.Now < deadline && failure == null)
                    {
                        designer._again = false;
                        try { script.Peek()(designer); }
                        catch (Exception error) { failure = failure ?? error; script.Clear(); }
                        if (!designer._again && script.Count > 0) script.Dequeue();
                    }
                    else
                    {
                        timer.Stop();
                        designer.Window.Close();
                    }
                };
                // An exception a handler lets through fails the run, where Mono would end the program.
                ThreadExceptionEventHandler unhandled = (s, e) => failure = failure ?? e.Exception;
                Application.ThreadException += unhandled;
                boxTimer.Start();
                timer.Start();
                try
                {
                    MethodInfo main = typeof(Form1).Assembly.EntryPoint;
                    main.Invoke(null, main.GetParameters().Length == 0 ? new object[0] : new object[] { new string[0] });
                }
                finally
                {
                    Application.ThreadException -= unhandled;
                    timer.Dispose();
                    boxTimer.Dispose();
                    Settings.Default.Reset();
                    Thread.CurrentThread.CurrentUICulture = culture;
                }
                if (failure != null) throw failure;
                Assert.True(DateTime.Now < deadline, "The script did not finish in time");
            });
            return designer;
        }

        /// <summary>Answers the next dialogs, in order.</summary>
        public void Answer(params Action<Form>[] answers)
        {
            foreach (Action<Form> a in answers) _answers.Enqueue(a);
        }

        /// <summary>Runs the current step again on the next tick until condition is true.</summary>
        public bool WaitFor(bool condition)
        {
            _again = !condition;
            return condition;
        }

        /// <summary>Types the name and number into the template name dialog and clicks OK.</summary>
        public static Action<Form> Name(string name, int number = 0)
        {
            return f =>
            {
                Find<TextBox>(f, "textBoxX_TemplateNameEntry").Text = name;
                if (number > 0) Find<DevComponents.Editors.IntegerInput>(f, "integerInput_templateNumber").Value = number;
                Find<Button>(f, "buttonX_OK").PerformClick();
            };
        }

        /// <summary>Clicks the dialog's button whose text (or name) is given: "Yes", "No", "OK", "Cancel", "buttonX_x".</summary>
        public static Action<Form> Press(string button)
        {
            return f => Buttons(f).First(b => b.Text == button || b.Name == button).PerformClick();
        }

        /// <summary>Answers a file dialog with this full path.</summary>
        public static Action<Form> File(string path)
        {
            return f =>
            {
                Descendants(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Buttons(f).First(b => b.Text == "Save" || b.Text == "Open" || b.Text == "OK").PerformClick();
            };
        }

        static void FirstButton(Form f)
        {
            Button b = (f.AcceptButton as Button) ?? (f.GetType().Name == "MessageBoxForm" ? Buttons(f).FirstOrDefault() : null);
            if (b != null) b.PerformClick(); else f.Close();
        }

        public T Find<T>(string name) where T : Control { return Find<T>(Window, name); }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.True(found.Length == 1, "No control " + name);
            return (T)found[0];
        }

        /// <summary>Clicks a button of the window as a user can: only when it is shown and enabled.</summary>
        public void Click(string button)
        {
            Button b = Find<Button>(button);
            Assert.True(b.Visible && b.Enabled, button + " cannot be clicked");
            b.PerformClick();
        }

        /// <summary>Selects the template of this name in the template list.</summary>
        public void Select(string template)
        {
            ComboBox list = Find<ComboBox>("comboBoxEx_TemplateName");
            int index = list.FindStringExact(template);
            Assert.True(index >= 0, "No template " + template);
            list.SelectedIndex = index;
        }

        /// <summary>Clicks a tab header (superTabItem_...): the tab control selects the tab and raises its Click.</summary>
        public void ClickTab(string tabItem)
        {
            DevComponents.DotNetBar.SuperTabItem tab = Field<DevComponents.DotNetBar.SuperTabItem>(tabItem);
            BindingFlags inner = BindingFlags.NonPublic | BindingFlags.Instance;
            ((DevComponents.DotNetBar.SuperTabControl)tab.GetType().GetProperty("Owner", inner).GetValue(tab, null)).SelectedTab = tab;
            tab.GetType().GetMethod("RaiseClick", inner).Invoke(tab, null);
        }

        /// <summary>A private field of Form1, e.g. "_dataFolderTemplates".</summary>
        public T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(Window);
        }

        public SVGTemplate Template { get { return Field<SVGTemplate>("_svgT"); } }
        public string TemplatesFolder { get { return Field<string>("_dataFolderTemplates"); } }
        public string CassetteFolder { get { return Field<string>("_dataFolderTemplatesCassette"); } }
        public string ImagesFolder { get { return Field<string>("_dataFolderImages"); } }

        /// <summary>The current template's file as it is on disk.</summary>
        public XDocument ReadTemplate()
        {
            return XDocument.Load(Template.SVGFilename);
        }

        public static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control c in Descendants(child)) yield return c;
            }
        }

        static IEnumerable<Button> Buttons(Form f)
        {
            return Descendants(f).OfType<Button>().Where(b => b.Visible);
        }

        static IEnumerable<string> Texts(Form box)
        {
            // Mono's own message box draws its text; it keeps it in a field.
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null) yield return (string)text.GetValue(box);
            foreach (Control c in Descendants(box).Where(c => c is Label && c.Text != ""))
                yield return c.Text;
        }
    }
}
