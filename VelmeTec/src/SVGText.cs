/*
 * Keeps one SVG text component's editable settings in fields and mirrors every change into its XML
 * element: tspan attributes for placement and font, desc attributes and the desc text for the text
 * type, and the tspan value shown as a preview. ParseTextComponent fills the fields from existing
 * XML without writing anything back. Property setters and ChangeTextType then rewrite the XML as
 * the user edits. The preview string always comes from GetTspanString or GetTspanStringEditText,
 * which read the current fields, so fields must be set before the preview is rebuilt.
 * SaveTextListToSVG must run before the XML is written out so the desc_TextList children match
 * TextListOptionList.
 */
using System;
using System.ComponentModel; // BindingList<>
using System.Linq;
using System.Xml.Linq;
using SWFWUpdater;

namespace VelmeTec
{
    /// <summary>
    /// Text component whose text type decides which desc attributes exist and what the tspan
    /// preview shows; font name, size and bold are also recorded in user Settings as defaults for
    /// the next new text component.
    /// </summary>
    class SVGText : SVGComponent
    {
        /// <summary>
        /// Options for the OptionText type; it is created once in the constructor, filled by
        /// GetTextList while parsing, and written back as desc_TextList children by
        /// SaveTextListToSVG.
        /// </summary>
        public readonly BindingList<TextListOption> TextListOptionList;

        /// <summary>
        /// Remembers the last static text so that switching away from StaticText and back restores
        /// it, because GetTspanString returns this field for StaticText.
        /// </summary>
        private string _staticText;
        /// <summary>
        /// Current tspan preview; each setter that affects the preview recomputes it and writes it
        /// to the tspan element.
        /// </summary>
        private string _tSpanValue;

        private TextTypes _textType;
        private string _dateFormat;
        private int _maxCharsEditText;
        private bool _allowTextListEdit;

        private string _fontName;
        private int _fontSize;
        private AvailColors _fontColor;
        private AnchorLocation _anchor;
        private int _locationX;
        private int _locationY;
        private Boolean _bold;

        private StringHandlerST _myString;
        private bool _fHide;

        private bool _fZeroPad;

        private int _minNumber;

        private int _maxNumber;

        public int LocationText_X
        {
            get { return _locationX; }
            // Only the field and the tspan x attribute change; the location is not saved to
            // Settings.
            set { _locationX = value;
                SetAttribute("x", "tspan", value.ToString());
            }
        }
        public int LocationText_Y
        {
            get { return _locationY; }
            set { _locationY = value;
                SetAttribute("y", "tspan", value.ToString());
            }
        }

        public string FontName
        {
            get { return _fontName; }
            set
            {
                Trace.LogMsg("Set font name = " + value);
                _fontName = value;
                SetAttribute("font-family", "tspan", value);
                // Saving here makes the constructor of the next SVGText start from this font name;
                // FontSize and Bold follow the same pattern, but FontColor and Anchor do not.
                Properties.Settings.Default.LastFontName = value;
                Properties.Settings.Default.Save();
            }
        }
        public int FontSize
        {
            get { return _fontSize; }
            set
            {
                Trace.LogMsg("Set font size = " + value);
                _fontSize = value;
                SetAttribute("font-size", "tspan", value.ToString());
                Properties.Settings.Default.LastFontSize = value;
                Properties.Settings.Default.Save();
            }
        }
        public bool Bold
        {
            get { return _bold; }
            set
            {
                Trace.LogMsg("Set bold = " + value);
                _bold = value;
                SetAttribute("font-weight", "tspan", _bold ? "bold" : "normal");
                Properties.Settings.Default.LastFontBold = value;
                Properties.Settings.Default.Save();
            }
        }

        public AvailColors FontColor
        {
            get { return _fontColor; }
            set
            {
                // The color goes through Colors.ColorForSVG here, and ParseTextComponent maps it
                // back with Colors.ColorInSVG.
                Trace.LogMsg("Set font color = " + Colors.ColorForSVG(value));
                _fontColor = value;
                SetAttribute("fill", "tspan", Colors.ColorForSVG(value));
            }
        }

        public AnchorLocation Anchor
        {
            get { return _anchor; }
            set
            {
                Trace.LogMsg("Set font anchored = " + value);
                _anchor = value;
                // Left maps to start, Right to end and any other value to middle;
                // ParseTextComponent reverses this mapping, with anything other than start or end
                // read back as Center.
                if (AnchorLocation.Left == value)
                    SetAttribute("text-anchor","tspan", "start"); // "Left";
                else if (AnchorLocation.Right == value)
                    SetAttribute("text-anchor", "tspan","end"); // "Right";
                else // center
                    SetAttribute("text-anchor", "tspan", "middle"); // "Center";
            }
        }

        public bool AllowTextListEdit
        {
            get { return _allowTextListEdit; }
            set { Trace.LogMsg("Set allow text edit = " + value);
                _allowTextListEdit = value;
                SetAttribute("EnableEdit", "desc", value.ToString());
            }
        }

        public int MaxCharsEditText
        {
            get { return _maxCharsEditText; }
            set
            {
                Trace.LogMsg("Set max chars edit = " + value);
                _maxCharsEditText = value;
                // Tests whether the preview is still the component name padded or trimmed to its
                // own length, meaning the user has not typed a value. In that case the name is
                // laid out again from scratch, so a name trimmed earlier can grow back. Example:
                // name "Label", preview "Lab" after a max of 3; setting 9 finds
                // GetTspanStringEditText("Label", 3) equals "Lab" and produces "__Label__".
                SetAttribute("MaxNumChars", "desc", value.ToString());
                // Whitespace pad/trim the TspanValue if its text type is Editable Text.
                if (GetTspanStringEditText(ComponentName, _tSpanValue.Length) == _tSpanValue)
                {
                    // This logic goes through if the edit string is still just the padded component name, indicating that the value has not yet been set by the user.
                    // If the user has not already edited the name, default to the component name.
                    _tSpanValue = GetTspanStringEditText(ComponentName, _maxCharsEditText);
                }
                else
                {
                    // A user value is padded or trimmed as it stands, and any underscores already
                    // in it count as text.
                    _tSpanValue = GetTspanStringEditText(_tSpanValue, _maxCharsEditText);
                }
                SetSubElementValue("tspan", _tSpanValue);
                
            }
        }

        public string DateFormat
        {
            get { return _dateFormat; }
            set {
                Trace.LogMsg("Set date format = " + value);
                _dateFormat = value;
                SetAttribute("DateStyle", "desc", value);
                // For DateText the preview is the format string itself; other types get their
                // usual preview again, because GetTspanString is called with the current type.
                _tSpanValue = GetTspanString(_textType);
                SetSubElementValue("tspan", _tSpanValue);
            }
        }

        public TextTypes TextType
        {
            get { return _textType; }
            set
            {
                Trace.LogMsg("Set Text Type = " + value);
                _textType = value;
                // ChangeTextType sees the new type in _textType because the field is assigned
                // first.
                this.ChangeTextType(_textType);
            }
        }

        public string TspanValue
        {
            get { return _tSpanValue; }
            set { // only used for a static text type
                _tSpanValue = value;
                // Only a StaticText value is remembered in _staticText; for other types the value
                // is written to the tspan but is replaced the next time the type or a preview
                // setting changes.
                if (_textType == TextTypes.StaticText) {
                    _staticText = value;
                }
                SetSubElementValue("tspan", _tSpanValue);
            }
        }

        public bool HideText
        {
            get { return _fHide; }
            set
            {
                _fHide = value;
                // Hidden text gets opacity "0", and ParseTextComponent treats that same value as
                // hidden.
                SetAttribute("opacity", "tspan", _fHide ? "0" : null);
            }
        }

        public bool ListView { get; set; }

        public bool ZeroPad
        {
            get { return _fZeroPad; }
            set {
                _fZeroPad = value;
                SetAttribute("padWithZeros", "desc", value.ToString());
            }
        }

        public int MinNumber
        {
            get { return _minNumber; }
            set {
                Trace.LogMsg("Set min Number = " + value);
                _minNumber = value;
                SetAttribute("minValue", "desc", value.ToString());
                // NumericText previews the maximum, so changing either limit rebuilds the preview;
                // for other types the preview is simply recomputed unchanged.
                _tSpanValue = GetTspanString(_textType);
                SetSubElementValue("tspan", _tSpanValue);
            }
        }

        public int MaxNumber
        {
            get { return _maxNumber; }
            set {
            Trace.LogMsg("Set max Number = " + value);
                _maxNumber = value;
                SetAttribute("maxValue", "desc", value.ToString());
                _tSpanValue = GetTspanString(_textType);
                SetSubElementValue("tspan", _tSpanValue);
            }
        }

        public SVGText(string componentName, TextTypes textTypeInitial)
            : base(componentName)
        {
            ComponentType = SVGComponentType.Text;
            
            // The constructor assigns fields directly instead of through the properties, so it
            // writes no XML attributes and saves no Settings.
            _textType = textTypeInitial;
            _myString = StringHandlerST.Instance;
            _staticText = _myString.Get("Static") + " " + componentName;
            _locationX = 130;
            // The starting Y is 80 when the last printer setting equals "Slide Printer" and 50
            // otherwise; X is always 130.
            _locationY = (Properties.Settings.Default.LastTemplatePrinter == "Slide Printer") ? 80 : 50; 
            _ShowHideCheckbox = Properties.Settings.Default.LastShowHideTextCheckbox;
            _Incrementing = false;
            _allowTextListEdit = Properties.Settings.Default.LastTextListEditable;
            _maxCharsEditText = Properties.Settings.Default.LastEditTextMaxNumChars;
            _dateFormat = Properties.Settings.Default.LastDateFormat;
            _fontName = Properties.Settings.Default.LastFontName;
            _fontSize = Properties.Settings.Default.LastFontSize;
            _bold = Properties.Settings.Default.LastFontBold;
            _fontColor = AvailColors.Black;
            _anchor = AnchorLocation.Center;
            _HideByDefault = false;
            ListView = false;
            _fZeroPad = false;
            _minNumber = Properties.Settings.Default.LastMinNumber;
            _maxNumber = Properties.Settings.Default.LastMaxNumber;
            // This must come after the field defaults above, because GetTspanString reads
            // _staticText, _maxCharsEditText, _maxNumber and DateFormat.
            _tSpanValue = GetTspanString(_textType);

            Trace.LogMsg("New Text object. Type=" + _textType + " font=" + _fontName + " size=" + _fontSize + " bold=" + _bold);

            TextListOptionList = new BindingList<TextListOption>();
        }

        public void ParseTextComponent(XElement xml)
        {
            try {
                Trace.LogMsg("Parsing Text...");
                // SaveTextListToSVG adds its children to this same element, so it has to be
                // assigned before anything is saved.
                this.MyXmlNode = xml;
                // Fields are assigned directly, not through the property setters, so parsing does
                // not rewrite the XML or change the saved Settings defaults.
                _fontName = GetAttributeString(xml, "tspan", "font-family");
                _locationX = GetAttributeInt32(xml, "tspan", "x");
                _locationY = GetAttributeInt32(xml, "tspan", "y");
                _fontColor = Colors.ColorInSVG(GetAttributeString(xml, "tspan", "fill"));
                _fontSize = GetAttributeInt32(xml, "tspan", "font-size");
                // The attribute is read up to twice, once for start and once for end; a missing or
                // other value leaves the anchor at Center.
                if ("start" == GetAttributeString(xml, "tspan", "text-anchor")) _anchor = AnchorLocation.Left;
                else if ("end" == GetAttributeString(xml, "tspan", "text-anchor")) _anchor = AnchorLocation.Right;
                else _anchor = AnchorLocation.Center;
                _bold = "bold" == GetAttributeString(xml, "tspan", "font-weight");
                _ShowHideCheckbox = GetAttributeBool(xml, "desc", "EnableCheckBox");
                _HideByDefault = GetAttributeBool(xml, "desc", "HideByDefault");
                // _fHide is only ever set to true here and keeps its constructor value of false
                // otherwise; a PlaceholderText element, which carries opacity "0", therefore
                // parses as hidden.
                if ("0" == GetAttributeString(xml, "tspan", "opacity")) _fHide = true;
                _textType = ParseTextTypes(xml);
                _tSpanValue = GetSubElementValue(xml, "tspan");
                // GetTextList appends to TextListOptionList without clearing it, so ListView
                // becomes true whenever options were found.
                GetTextList(xml);
                if (TextListOptionList.Count > 0) ListView = true;
                Trace.LogMsg(ComponentName + " parsed.");
            }
            catch (Exception ex)
            {
                // If any step throws, the exception is logged, and the fields set before that step
                // keep their parsed values while the rest keep their constructor defaults.
                Excpt.Log(Trace, ex.Message, true);
            }
        }

        /**************************************************
         *  Before writing XML, call this to sync the TextList for the desc_TextList XML element
         */
        public void SaveTextListToSVG()
        {
            try
            {
                // The old desc_TextList is removed and an empty one is added, so an empty option
                // list still leaves an empty desc_TextList element behind.
                RemoveNode("desc_TextList");
                MyXmlNode.Add(new XElement(Ns + "desc_TextList"));

                foreach (TextListOption t in TextListOptionList)
                {
                    // The element is looked up again for each option, and each option is appended
                    // to it through the ToXElement serializer.
                    XElement textListElement = MyXmlNode.Element(Ns + "desc_TextList");
                    // Do NOT use .Where or .LINQ or it will blow away all files within desc_TextList!
                    if (textListElement != null) textListElement.Add(t.ToXElement<TextListOption>());
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(Trace, ex.Message, true);
            }
        }

        // Parse the XML in desc_TextList
        private void GetTextList(XElement xml)
        {
            try {
                // An element without desc_TextList adds nothing; exceptions are logged here with
                // false instead of true as in the other catch blocks.
                if (xml.Elements(Ns + "desc_TextList").Any())
                {
                    XElement myList = xml.Element(Ns + "desc_TextList");
                    // Do NOT use .Where or .LINQ or it will blow away all files within desc_TextList!
                    if (myList != null)
                    {
                        foreach (XElement textListOption in myList.Elements())
                        {
                            // Each child is deserialized as a TextListOption through FromXElement
                            // and appended in document order.
                            TextListOption myOption = textListOption.FromXElement<TextListOption>();
                            Trace.LogMsg("Found Text List Value: " + myOption.name);
                            TextListOptionList.Add(myOption);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Excpt.Log(Trace, ex.Message, false);
            }
        }

        // Apply the various desc_* XML tags based on the desired text type.
        public void SetTextTypeAttributes(TextTypes myTextType)
        {
            // Unlike ChangeTextType, this only adds attributes and never clears the ones for other
            // types, never touches the tspan value and never rebuilds desc_TextList; it also
            // rewrites font-weight.
            SetAttribute("font-weight", "tspan", _bold ? "bold" : "normal");

            if (myTextType == TextTypes.OptionText)
                SetAttribute("EnableEdit", "desc", _allowTextListEdit.ToString());
            else if (myTextType == TextTypes.EditText)
                SetAttribute("MaxNumChars", "desc", _maxCharsEditText.ToString());
            else if (myTextType == TextTypes.IncrementLetter)
            {
                SetAttribute("incrementing", "desc", true.ToString());
                _Incrementing = true;
            }
            else if (myTextType == TextTypes.DateText)
                SetAttribute("DateStyle", "desc", _dateFormat);
            else if (myTextType == TextTypes.NumericText)
            {
                SetAttribute("minValue", "desc", _minNumber.ToString());
                SetAttribute("maxValue", "desc", _maxNumber.ToString());
            }
            else if (myTextType == TextTypes.PlaceholderText)
            {
                // The placeholder type is hidden through opacity, which ParseTextComponent later
                // reads as HideText.
                SetAttribute("opacity", "tspan", "0");
            }
        }

        // Parse XML desc_* tags to determine which type of text.
        private TextTypes ParseTextTypes(XElement xml)
        {
            // If no TextStrings.Desc marker appears in the desc text, the type falls back to
            // StaticText.
            var txtType = TextTypes.StaticText;

            string allDescTag = GetSubElementValue(xml, "desc");
            // Enum values are tested in declaration order, and the first one whose marker is a
            // substring of the desc text wins.
            foreach (TextTypes t in Utils.EnumToList<TextTypes>())
            {
                if (allDescTag.Contains(TextStrings.Desc(t)))
                {
                    txtType = t;
                    Trace.LogMsg("Text Type = " + txtType);
                    break;
                }
            }

            if (txtType == TextTypes.OptionText) // now we must parse the additional info (MaxChars, Editable, etc)
            {
                _allowTextListEdit = GetAttributeBool(xml, "desc", "EnableEdit");
                _Incrementing = GetAttributeBool(xml, "desc", "incrementing");
            }
            else if (txtType == TextTypes.EditText)
            {
                // IncrementLetter shares the "#EditText#" marker with EditText, so the
                // incrementing attribute is what tells the two apart.
                if (GetAttributeBool(xml, "desc", "incrementing"))
                {
                    _Incrementing = true;
                    txtType = TextTypes.IncrementLetter;
                    Trace.LogMsg("Updated-> Text Type = " + txtType);
                }
                else
                {
                    _maxCharsEditText = GetAttributeInt32(xml, "desc", "MaxNumChars");
                }
            }
            else if (txtType == TextTypes.DateText)
            {
                _dateFormat = GetAttributeString(xml, "desc", "DateStyle");
            }
            else if (txtType == TextTypes.NumericText)
            {
                _Incrementing = GetAttributeBool(xml, "desc", "incrementing");
                _fZeroPad = GetAttributeBool(xml, "desc", "padWithZeros");
                _minNumber = GetAttributeInt32(xml, "desc", "minValue");
                _maxNumber = GetAttributeInt32(xml, "desc", "maxValue");
            }

            return txtType;
        }

        // Returns the appropriate TSpan value, depending on the text type.
        internal string GetTspanString(TextTypes textType)
        {
            // Types that are not listed below produce an empty string.
            string tspanValue = "";
            switch (textType)
            {
                case TextTypes.StaticText:
                    tspanValue = _staticText;
                    break;
                case TextTypes.OptionText:
                    tspanValue = "[" + ComponentName + "]";
                    break;
                case TextTypes.DateText:
                    tspanValue = DateFormat;
                    break;
                case TextTypes.EditText:
                    {
                        // This is the same centre padding as GetTspanStringEditText, applied to
                        // ComponentName. Example: "Title" with a maximum of 8 gives
                        // leftPaddedLength 5 + 3/2 = 6, so "_Title", which is then padded right to
                        // "_Title__".
                        tspanValue = ComponentName;
                        // Whitespace pad or trim the tspan based on max chars.
                        if (ComponentName.Length > _maxCharsEditText)
                        {
                            tspanValue = tspanValue.Remove(_maxCharsEditText);
                        }
                        else if (ComponentName.Length < _maxCharsEditText)
                        {
                            // Add the whitespace that would separate the incoming text to be in the center
                            // Wasn't centering correctly. Added concatenating to the extra string (_ places).
                            int leftPaddedLength = ComponentName.Length + (_maxCharsEditText - ComponentName.Length) / 2;
                            tspanValue = tspanValue.PadLeft(leftPaddedLength, '_');
                            // Add extra whitespace so that the max chars is what is represented
                            tspanValue = tspanValue.PadRight(_maxCharsEditText, '_');
                        }
                        break;
                    }
                case TextTypes.IncrementLetter:
                    tspanValue = "A";
                    break;
                case TextTypes.NumericText:
                    // NumericText previews the maximum value, not the minimum.
                    tspanValue = _maxNumber.ToString();
                    break;
                case TextTypes.CopiesText:
                    tspanValue = "##";
                    break;
                case TextTypes.CopyText:
                    tspanValue = "#";
                    break;
                case TextTypes.Username:
                    tspanValue = "User";
                    break;
                default:
                    break;
            }
            return tspanValue;
        }

        // Returns the appropriate Edit Text TSpan string with white space padding and trimming based on the number of characters.
        private string GetTspanStringEditText(string myText, int maxChars)
        {
            // Text longer than maxChars is cut to its first maxChars characters, for example
            // "Component1" with 4 gives "Comp". Shorter text is centred with underscores, and any
            // odd extra one goes on the right: "Name" with 9 gives 4 + 5/2 = 6, so "__Name", then
            // "__Name___". Text of exactly maxChars is returned unchanged.
            if (myText.Length > maxChars)
            {
                myText = myText.Remove(maxChars);
            }
            else if (myText.Length < maxChars)
            {
                // Add the whitespace that would separate the incoming text to be in the center
                // Wasn't centering correctly. Added concatenating to the extra string (_ places).
                int leftPaddedLength = myText.Length + (maxChars - myText.Length) / 2;
                myText = myText.PadLeft(leftPaddedLength, '_');
                // Add extra whitespace so that the max chars is what is represented
                myText = myText.PadRight(maxChars, '_');
            }

            return myText;
        }

        // Changes XML to support the selected text type.
        private void ChangeTextType(TextTypes textType)
        {
            // The desc text holds the type marker that ParseTextTypes later searches for.
            SetSubElementValue("desc", TextStrings.Desc(textType));
            _tSpanValue = GetTspanString(textType);

            // When switching to StaticText, _staticText is stored again from the preview that was
            // just computed from it.
            if (_textType == TextTypes.StaticText)
            {
                _staticText = _tSpanValue;
            }

            SetSubElementValue("tspan", _tSpanValue);

            // First remove the ones that we aren't using for this subType
            SetAttribute("EnableCheckBox", "desc", null);
            // Every type-specific desc attribute is first passed null, and then only the ones for
            // the new type are set again below, so attributes left over from the old type do not
            // remain.
            SetAttribute("EnableEdit", "desc", null);
            SetAttribute("MaxNumChars", "desc", null);
            SetAttribute("DateStyle", "desc", null);
            SetAttribute("minValue", "desc", null);
            SetAttribute("maxValue", "desc", null);

            // remove all but incremental letter
            if (textType != TextTypes.IncrementLetter)
            {
                // The incrementing flag survives only for IncrementLetter, and for that type it is
                // set again below.
                SetAttribute("incrementing", "desc", null);
                _Incrementing = false;
            }

            // Delete all possible child nodes first.
            RemoveNode("desc_TextList");

            // Then cherry pick our good ones to keep
            if (textType == TextTypes.OptionText)
            {
                SetAttribute("EnableEdit", "desc", _allowTextListEdit.ToString());
                // OptionText rebuilds desc_TextList from the options held in memory, so the
                // options survive a round trip through another type.
                SaveTextListToSVG();
            }
            else if (textType == TextTypes.EditText)
                SetAttribute("MaxNumChars", "desc", _maxCharsEditText.ToString());
            else if (textType == TextTypes.IncrementLetter)
            {
                SetAttribute("incrementing", "desc", true.ToString());
                _Incrementing = true;
            }
            else if (textType == TextTypes.DateText)
                SetAttribute("DateStyle", "desc", _dateFormat);
            else if (textType == TextTypes.NumericText)
            {
                SetAttribute("minValue", "desc", _minNumber.ToString());
                SetAttribute("maxValue", "desc", _maxNumber.ToString());
            }
        }
    }
}
