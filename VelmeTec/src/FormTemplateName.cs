/*
 * Collects a name and number for a new template and hands them back through TemplateName and
 * TemplateNumber. Clicking OK, or pressing Return in the form, the name box or the number box,
 * reads both fields. It rejects a name that holds invalid path or file-name characters or that
 * equals an entry in the used-names list, and closes only when both checks pass. The _nameOK flag
 * ties OK to FormClosing: closing any other way blanks TemplateName, so an empty name tells the
 * caller the dialog was dismissed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SWFWUpdater;

namespace VelmeTec
{
    //
    //  This form allows the user to enter the name and template number for a new template.
    //
    public partial class FormTemplateName : Form
    {
        private readonly List<string> _usedNames;
        private readonly TracerST _trace;
        private readonly StringHandlerST _myString;
        /// <summary>
        /// Set only by an accepted OK, and read in FormClosing to decide whether TemplateName
        /// survives.
        /// </summary>
        private bool _nameOK;

        public FormTemplateName(string initialName, List<string> usedNames, int initialNum)
        {
            InitializeComponent();
            _trace = TracerST.Instance;
            _myString = StringHandlerST.Instance;
            // Preloaded with the initial name, but FormClosing clears it unless OK is accepted.
            TemplateName = initialName;
            integerInput_templateNumber.Value = initialNum;
            _usedNames = usedNames;
            textBoxX_TemplateNameEntry.Text = initialName;
            ActiveControl = textBoxX_TemplateNameEntry;
            //  Get icon from local file for this form
            try
            {
                Icon = new Icon(Application.StartupPath + "\\Resources\\App.ico");
            }
            catch (Exception e)
            {
                _trace.LogError("Error loading App.ico. " + e.Message);
            }
            if (Properties.Settings.Default.OEMButtonColorStyle1 <= (uint)eButtonColor.DarkOrange)
                buttonX_OK.ColorTable = (eButtonColor)Properties.Settings.Default.OEMButtonColorStyle1;
            InitStrings();
            _nameOK = false;
        }

        public string TemplateName { get; private set; }

        /// <summary>
        /// Assigned only in the OK handler, even on rejected attempts, and stays 0 if OK is never
        /// pressed.
        /// </summary>
        public int TemplateNumber { get; private set; }

        private void InitStrings()
        {
            Text = _myString.Get("FormNewTemplateTitle");
            textBoxX_TemplateNameEntry.WatermarkText = _myString.Get("NewTemplateTextWatermark");
            labelX_templateNumber.Text = _myString.Get("TemplateNumber");
            var sInfo = new SuperTooltipInfo { BodyText = _myString.Get("TemplateNumber") + ". " + _myString.Get("TemplateNumberTooltip") };
            superTooltip_templateNumber.SetSuperTooltip(integerInput_templateNumber, sInfo);
            buttonX_OK.Text = _myString.Get("OK");
        }

        private void ButtonXOKClick(object sender, EventArgs e)
        {
            var accept = true;
            TemplateName = textBoxX_TemplateNameEntry.Text;
            TemplateNumber = integerInput_templateNumber.Value;
            // An empty entry contains no invalid characters, so it passes here and is accepted
            // unless the used list holds an empty string.
            if (IsNameValid(TemplateName))
            {
                foreach (var name in _usedNames)
                {
                    // Equality is ordinal and case-sensitive, so "Label" does not clash with
                    // "label".
                    if (name == TemplateName)
                    {
                        accept = false;
                        MessageBoxEx.Show(string.Format(_myString.Get("NameUsed"), name), _myString.Get("Error"));
                        TemplateName = "";
                        textBoxX_TemplateNameEntry.Text = "";
                        textBoxX_TemplateNameEntry.Focus();
                    }
                }
            }
            else
                accept = false;
            if (accept)
            {
                _nameOK = true;
                Close();
            }
        }

        private void FormTemplateNameFormClosing(object sender, FormClosingEventArgs e)
        {
            // The window's close button, or any route other than an accepted OK, arrives here with
            // _nameOK false.
            if (!_nameOK)
                TemplateName = "";
        }

        /// <summary>
        /// Reports only the first offending character found. Path characters are scanned before
        /// file-name characters, each in the order the framework returns them rather than by
        /// position in the name. For "a/b" the path scan finds nothing and the file-name scan
        /// reports '/'.
        /// </summary>
        private bool IsNameValid(string name)
        {
            var ok = true;
            var invalidPathChars = Path.GetInvalidPathChars();
            var invalidFileChars = Path.GetInvalidFileNameChars();
            foreach (var c in invalidPathChars)
            {
                if (name.Contains(c))
                {
                    _trace.LogError("Invalid path character in template name: " + c);
                    MessageBoxEx.Show(this, string.Format(_myString.Get("InvalidChar"), c), _myString.Get("Error"));
                    ok = false;
                    break;
                }
            }
            if (ok)
            {
                foreach (var c in invalidFileChars)
                {
                    if (name.Contains(c))
                    {
                        _trace.LogError("Invalid file character in template name: " + c);
                        MessageBoxEx.Show(this, string.Format(_myString.Get("InvalidChar"), c), _myString.Get("Error"));
                        ok = false;
                        break;
                    }
                }
            }
            return ok;
        }

        private void FormTemplateNameKeyDown(object sender, KeyEventArgs e)
        {
            // Return acts like pressing OK, so the same validation runs.
            if (e.KeyCode == Keys.Return)
                buttonX_OK.PerformClick();
        }

        /// <summary>
        /// Each input control forwards Return to OK itself, so Enter works while that control has
        /// focus.
        /// </summary>
        private void TextBoxXTemplateNameEntryKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                buttonX_OK.PerformClick();
        }

        private void IntegerInputTemplateNumberKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                buttonX_OK.PerformClick();
        }

    }
}
