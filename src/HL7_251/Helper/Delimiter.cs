namespace mileRel.HL7_251.Helper
{
    /// <summary>
    /// HL7 2.5.1 encoding characters. MSH-1 is the field separator; MSH-2 joins the component,
    /// repetition, escape and sub-component characters in that order. Each segment ends with a
    /// carriage return.
    /// </summary>
    public static class Delimiter
    {
        public const string FieldDelimiter = "|";
        public const string ComponentDelimiter = "^";
        public const string RepeatDelimiter = "~";
        public const string EscapeCharacter = "\\";
        public const string SubComponentDelimiter = "&";
        public const string SegmentDelimiter = "\r";
    }
}
