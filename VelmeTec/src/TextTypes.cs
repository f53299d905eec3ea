namespace VelmeTec
{
    // Numbers are associated with Tag values
    public enum TextTypes
    {
        /// <summary>
        /// Implicit numbers run from StaticText 0 to PlaceholderText 9; append new kinds.
        /// </summary>
        StaticText,
        OptionText,
        EditText,
        DateText,
        NumericText,
        IncrementLetter,
        CopyText,
        CopiesText,
        Username,
        PlaceholderText
        
    }
}
