/*
 * Holds one immunization administration segment as plain settable values: a fixed type tag, dates
 * as DateFormat, coded entries as CE, provider and location as their own composites, and the
 * remaining fields as raw strings. The constructor sets nothing, so every field except the tag
 * starts null, and each property reads and writes its backing field directly with no validation or
 * conversion.
 */
using mileRel.HL7_251.Helper;

/**
 * This is 'RXA' immunization administration Segment.
 */
namespace mileRel.HL7_251.Segment
{
    public class RXA
    {
        #region Ctor
        public RXA()
        {
        }
        #endregion Ctor

        #region Properties
        /// <summary>
        /// Readonly instance field initialised to "RXA", so it is fixed per object and cannot be
        /// changed after construction, unlike every other member here.
        /// </summary>
        public readonly string RXA00_TypeId = "RXA";
        private string _rXA01_SubIdCounter;
        private string _rXA02_AdminSubIdCounter;
        /// <summary>
        /// Start and expiration dates use DateFormat rather than string, so callers must build that
        /// object; a null here means the date was never set.
        /// </summary>
        private DateFormat _rXA03_AdminStartDate;
        /// <summary>
        /// The CE members (code, units, notes, manufacturer, refusal reason) stay null until
        /// assigned, so readers must check them before using their parts.
        /// </summary>
        private CE _rXA05_AdminCode;
        /// <summary>
        /// The amount is kept as text, so "0.5" or any non-numeric string is stored as given;
        /// turning it into a number is left to whoever reads it.
        /// </summary>
        private string _rXA06_AdminAmount;
        private CE _rXA07_AdminUnits;
        private CE _rXA09_AdminNotes;
        private ProviderInfo _rXA10_AdminProvider;
        private FacilityLocation _rXA11_AdminLocation;
        private string _rXA15_Substance;
        private DateFormat _rXA16_SubstanceExpirationDate;
        private CE _rXA17_SubstanceManufacturer;
        private CE _rXA18_RefusalReason;
        private string _rXA20_CompletionStatus;
        private string _rXA21_ActionCode;

        public string RXA01_SubIdCounter
        {
            get { return _rXA01_SubIdCounter; }
            set { _rXA01_SubIdCounter = value; }
        }

        public string RXA02_AdminSubIdCounter
        {
            get { return _rXA02_AdminSubIdCounter; }
            set { _rXA02_AdminSubIdCounter = value; }
        }

        public DateFormat RXA03_AdminStartDate
        {
            get { return _rXA03_AdminStartDate; }
            set { _rXA03_AdminStartDate = value; }
        }

        public CE RXA05_AdminCode
        {
            get { return _rXA05_AdminCode; }
            set { _rXA05_AdminCode = value; }
        }

        public string RXA06_AdminAmount
        {
            get { return _rXA06_AdminAmount; }
            set { _rXA06_AdminAmount = value; }
        }

        public CE RXA07_AdminUnits
        {
            get { return _rXA07_AdminUnits; }
            set { _rXA07_AdminUnits = value; }
        }

        public CE RXA09_AdminNotes
        {
            get { return _rXA09_AdminNotes; }
            set { _rXA09_AdminNotes = value; }
        }

        public ProviderInfo RXA10_AdminProvider
        {
            get { return _rXA10_AdminProvider; }
            set { _rXA10_AdminProvider = value; }
        }

        public FacilityLocation RXA11_AdminLocation
        {
            get { return _rXA11_AdminLocation; }
            set { _rXA11_AdminLocation = value; }
        }

        public string RXA15_Substance
        {
            get { return _rXA15_Substance; }
            set { _rXA15_Substance = value; }
        }

        public DateFormat RXA16_SubstanceExpirationDate
        {
            get { return _rXA16_SubstanceExpirationDate; }
            set { _rXA16_SubstanceExpirationDate = value; }
        }

        public CE RXA17_SubstanceManufacturer
        {
            get { return _rXA17_SubstanceManufacturer; }
            set { _rXA17_SubstanceManufacturer = value; }
        }

        public CE RXA18_RefusalReason
        {
            get { return _rXA18_RefusalReason; }
            set { _rXA18_RefusalReason = value; }
        }

        public string RXA20_CompletionStatus
        {
            get { return _rXA20_CompletionStatus; }
            set { _rXA20_CompletionStatus = value; }
        }

        public string RXA21_ActionCode
        {
            get { return _rXA21_ActionCode; }
            set { _rXA21_ActionCode = value; }
        }
        #endregion Properties
    }
}
