/*
 * Holds the fields of an HL7 2.5.1 ERR segment as plain strings, one property per field, with the
 * segment identifier fixed to "ERR" when each instance is built; it does no parsing or checking of
 * its own.
 */
namespace mileRel.HL7_251.Segment
{
    public class ERR
    {
        public readonly string ERR00_TypeId = "ERR";
        /// <summary>
        /// Every property starts null, so the caller fills or leaves out each field itself.
        /// </summary>
        public string ERR01_ErrorCodeAndLocation { get; set; }
        public string ERR02_ErrorLocation { get; set; }
        public string ERR03_HL7ErrorCode { get; set; }
        public string ERR04_Severity { get; set; }
        public string ERR05_ApplicationErrorCode { get; set; }
        public string ERR06_ApplicationErrorParameter { get; set; }
        public string ERR07_DiagnosticInformation { get; set; }
        public string ERR08_UserMessage { get; set; }
        public string ERR09_InformPersonIndicator { get; set; }
        public string ERR10_OverrideType { get; set; }
        public string ERR11_OverrideReasonCode { get; set; }
        public string ERR12_HelpDeskContactPoint { get; set; }
    }
}
