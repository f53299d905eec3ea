/*
 * Maps each TextTypes value to two strings: a label returned by Combo and a marker returned by
 * Desc. SVGText writes the marker into an element's desc text and ParseTextTypes searches for it.
 * Both lookups scan the table and take the first matching entry.
 */
using System.Collections.Generic;
using System.Linq;

/***************************************************************
 *  This file defines constants used for creating and parsing the
 *  template SVG. It is helpful to have it all in one file for reference
 *  and to be able to see all the options avaiable at once.
 */

namespace VelmeTec
{
    /// <summary>
    /// Holds one entry per TextTypes value. A type missing from the list makes Desc and Combo
    /// throw, because LINQ First throws when nothing matches.
    /// </summary>
    public static class TextStrings
    {
        /// <summary>
        /// Holds one table row: a type, its ComboBoxString and its XmlString.
        /// </summary>
        private class TextInfo
        {
            public TextTypes TextType;
            public string ComboBoxString;
            public string XmlString;
        }

        /// <summary>
        /// IncrementLetter and EditText share the same XmlString, so a desc text alone cannot tell
        /// them apart. SVGText.ParseTextTypes uses the incrementing attribute to separate them.
        /// </summary>
        private static readonly List<TextInfo> TextInfoList = new List<TextInfo>()
        {
            new TextInfo()
                {
                    TextType = TextTypes.StaticText,
                    ComboBoxString = "StaticText",
                    XmlString = "#StaticText#",
                },
            new TextInfo()
                {
                    TextType = TextTypes.OptionText,
                    ComboBoxString = "TextList",
                    XmlString = "#OptionText#",
                },
            new TextInfo()
                {
                    TextType = TextTypes.EditText,
                    ComboBoxString = "UserEditableText",
                    XmlString = "#EditText#",
                },
            new TextInfo()
                {
                    TextType = TextTypes.DateText,
                    ComboBoxString = "Date",
                    XmlString = "#DateText#",
                },
            new TextInfo()
                {
                    TextType = TextTypes.NumericText,
                    ComboBoxString = "NumberRange",
                    XmlString = "#NumericText#",
                },
            new TextInfo()
                {
                    TextType = TextTypes.IncrementLetter,
                    ComboBoxString = "IncrementingLetter",
                    XmlString = "#EditText#",
                },
            new TextInfo()
                {
                    TextType = TextTypes.CopyText,
                    ComboBoxString = "CurrentSlideNumber",
                    XmlString = "#CopyText#",
                },
            new TextInfo()
                {
                    TextType = TextTypes.CopiesText,
                    ComboBoxString = "TotalCopiesNumber",
                    XmlString = "#CopiesText#",
                },
            new TextInfo()
                {
                    TextType = TextTypes.Username,
                    ComboBoxString = "Username",
                    XmlString = "#User#",
                },
            new TextInfo()
                {
                    TextType = TextTypes.PlaceholderText,
                    ComboBoxString = "* XXXXXXXX *",
                    XmlString = "#Placeholder#",
                },
        };

        public static string Desc(TextTypes textType)
        {
            // Returns the XmlString of the first row whose type matches. SVGText writes it to the
            // desc text and also uses it as the substring to look for when parsing.
            return TextInfoList.Where(txtInfo => txtInfo.TextType == textType).Select(txtInfo => txtInfo.XmlString).First();
        }
        public static string Combo(TextTypes textType)
        {
            // Returns the ComboBoxString of the first row whose type matches. It uses the same
            // lookup as Desc, so it throws the same way for a type missing from the table.
            return TextInfoList.Where(txtInfo => txtInfo.TextType == textType).Select(txtInfo => txtInfo.ComboBoxString).First();
        }
    }
}
