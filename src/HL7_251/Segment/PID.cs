using System.Collections.Generic;

namespace mileRel.HL7_251.Segment
{
    /// <summary>
    /// Data model for the patient identification segment; property names carry the field number so
    /// their order matches the segment.
    /// </summary>
    public class PID
    {
        ///<summary>
        /// PID Patient Identification Segment V251
        ///</summary>

        public readonly string PID00_TypeId = "PID";

        /// <summary>
        /// Option
        /// Sequence Number
        /// </summary>
        public string PID01_SeqNo { get; set; }

        /// <summary>
        /// Option(2.2), R(2.3+)
        /// </summary>
        public string PID02_PatId { get; set; }

        /// <summary>
        /// R(2.2), R(2.3+)
        /// </summary>
        public List<Helper.PersonInfo> PID03_PatIdList { get; set; }

        /// <summary>
        /// R(2.2), B(2.3+)
        /// </summary>
        public string PID04_AltPatId { get; set; }

        /// <summary>
        /// Person Name R(2.2), R(2.3+)
        /// </summary>
        public List<Helper.PersonName> PID05_PatName { get; set; }

        /// <summary>
        /// Option
        /// </summary>
        public Helper.PersonName PID06_MotherMaidenName { get; set; }

        /// <summary>
        /// Patient Date/Time of Birth
        /// O(2.2), R(2.3+)
        /// </summary>
        public Helper.DateFormat PID07_BirthDate { get; set; }

        /// <summary>
        /// Patient Administrative Sex Code – Various
        /// </summary>
        public string PID08_Gender { get; set; }

        /// <summary>
        /// Patient Alias
        /// </summary>
        public string PID09_Alias { get; set; }

        /// <summary>
        /// Race Concept Coded
        /// </summary>
        public Helper.CE PID10_Race { get; set; }

        /// <summary>
        /// Address R(2.2), R(2.3+)
        /// </summary>
        public Helper.Address PID11_Address { get; set; }

        /// <summary>
        /// County Conceot Coded – Various
        /// </summary>
        public string PID12_County = string.Empty;

        /// <summary>
        /// Phone Number H R(2.2), R(2.3+)
        /// </summary>
        public List<Helper.PhoneInfo> PID13_Phone { get; set; }
        /// <summary>
        /// Phone Number Work – Various
        /// </summary>

        public string PID14_PhoneWork = string.Empty;

        /// <summary>
        /// Language - Patient Concept Coded - Various
        /// </summary>
        public string PID15_Language = string.Empty;

        /// <summary>
        /// Marital Status Concept Coded - Various
        /// </summary>
        public string PID16_MaritalStatus = string.Empty;

        /// <summary>
        /// Religion Concept Coded - Various
        /// </summary>
        public string PID17_Religion = string.Empty;

        /// <summary>
        /// Fields 20 and 21 are kept as empty strings so their positions stay filled.
        /// </summary>
        public string PID20_NotUsed = string.Empty;
        public string PID21_NotUsed = string.Empty;

        /// <summary>
        /// = No PII
        /// UniqueId "SSA"
        /// </summary>
        public string PID19_SSN { get; set; }
        /// <summary>
        /// Ethnic group is coded like race, with the same coded-element type.
        /// </summary>
        public Helper.CE PID22_Ethnic { get; set; }

        /// <summary>
        /// Fields 23 to 25 default to empty strings rather than null, like the other plain fields.
        /// </summary>
        public string PID23_Payment = string.Empty;
        public string PID24_MultipleBirthIndicator = string.Empty;
        public string PID25_BirthOrder = string.Empty;

        /// <summary>
        /// Patient Death Date and Time
        /// </summary>
        public Helper.DateFormat PID29_DeathDateTime { get; set; }

        /// <summary>
        /// SNOMED - N:349,386,081,000,422,455,005:Not Dead 373,084,005:Dead
        /// </summary>
        public string PID30_DeathIndicator { get; set; }
    }
}
