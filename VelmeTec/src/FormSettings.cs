/*
 * Runs the settings dialog, where each change to the print-quality-bar checkbox or the language
 * list is written straight to Properties.Settings.Default and saved. The constructor loads the
 * icon and button colours and fills in localized text. Load then sets the checkbox and fills the
 * language list, and setting the list's index there raises the language handler. A language change
 * goes through LanguagesST.SetLanguage, then the LanguageChanged event to the subscriber, and
 * finally UpdateStrings to relabel this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SWFWUpdater;

namespace VelmeTec
{
    public partial class FormSettings : Form
    {
        private readonly StringHandlerST _myString;
        private readonly TracerST _trace;
        private readonly LanguagesST _language;

        /// <summary>
        /// Raised after the new language is applied and saved; while nothing subscribes, the
        /// language handler does nothing at all, not even saving.
        /// </summary>
        public event EventHandler LanguageChanged;

        public FormSettings()
        {
            InitializeComponent();
            _myString = StringHandlerST.Instance;
            _trace = TracerST.Instance;
            _language = LanguagesST.Instance;

            //  Get icon from local file for this form
            try
            {
                // A missing or unreadable icon file is only logged, and the icon set by
                // InitializeComponent stays in place.
                Icon = new Icon(Application.StartupPath + "\\Resources\\App.ico");
            }
            catch (Exception e)
            {
                _trace.LogError("Error loading App.ico. " + e.Message);
            }
            // Stored values above DarkOrange are not cast to eButtonColor, so the designer's
            // BlueWithBackground color table remains.
            if (Properties.Settings.Default.OEMButtonColorStyle1 <= (uint)eButtonColor.DarkOrange)
                buttonX_close.ColorTable = (eButtonColor)Properties.Settings.Default.OEMButtonColorStyle1;
            UpdateStrings();
        }

        private void CheckBoxXAutoBlackBarCheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoPrintQualityBar = checkBoxX_AutoBlackBar.Checked;
            Properties.Settings.Default.Save();
        }

        private void ComboBoxExLanguageSelectedIndexChanged(object sender, EventArgs e)
        {
            if (LanguageChanged != null)
            {
                // Combobox position i maps to Languages value i + 1, with the list filled in
                // Utils.EnumToList order in FormSettingsLoad; for example, index 0 gives value 1.
                var lang = (Languages)(comboBoxEx_language.SelectedIndex + 1);
                Properties.Settings.Default.Language = (int)lang;
                Properties.Settings.Default.Save();
                _language.SetLanguage(lang);
                LanguageChanged(this, e);
                UpdateStrings();
            }
        }

        // Method to update UI strings based on current Language
        private void UpdateStrings()
        {
            //  Form Title
            Text = _myString.Get("Settings");
            labelX_AppVersion.Text = Properties.Settings.Default.OEMAppTitle + " " + _myString.Get("Version") + ": " + Application.ProductVersion;
            checkBoxX_AutoBlackBar.Text = _myString.Get("AutoBlackBar");
            var sInfo = new SuperTooltipInfo { BodyText = _myString.Get("AutoBlackBarTooltip") };
            superTooltip_autoBlackBar.SetSuperTooltip(checkBoxX_AutoBlackBar, sInfo);
            buttonX_close.Text = _myString.Get("Close");
        }

        private void FormSettingsLoad(object sender, EventArgs e)
        {
            UpdateStrings();
            checkBoxX_AutoBlackBar.Checked = Properties.Settings.Default.AutoPrintQualityBar;
            //  Add languages to combobox
            foreach (var lang in Utils.EnumToList<Languages>())
            {
                comboBoxEx_language.Items.Add(Utils.GetEnumDescription(lang));
            }
            // This is the reverse of the mapping in the change handler, so stored value 1 selects
            // index 0. Setting the index raises SelectedIndexChanged, so with a subscriber the
            // stored language is saved and applied again once when the form opens.
            comboBoxEx_language.SelectedIndex = Properties.Settings.Default.Language - 1;
        }

        private void ButtonXCloseClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
