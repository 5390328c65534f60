/*
 * Holds the fields of an HL7 OBX (observation result) segment, numbered by their position in the
 * segment from the fixed type id through field 25. The class only stores values; it has no
 * parsing, formatting or validation. Every property is a plain get and set over its backing field.
 * Composite fields use the Helper types, and the rest are strings.
 */
using System;

namespace mileRel.HL7_251.Segment
{
    public class OBX
    { 
        /// <summary>
        /// Field 0 is the segment id. It is readonly, so it stays "OBX" on every instance.
        /// </summary>
        public readonly string OBX00_TypeId = "OBX";
        /// <summary>
        /// Property-backed fields start as null and stay null until set, so code that reads them
        /// must allow for null.
        /// </summary>
        private string _OBX01_SequenceNo;
        private string _OBX02_ValueType;
        /// <summary>
        /// Coded fields 03, 05, 06 and 17 all use the Helper.CE type.
        /// </summary>
        private Helper.CE _OBX03_ObservationType;
        private string _OBX04_SubId;
        private Helper.CE _OBX05_ObservationValue;
        private Helper.CE _OBX06_Units;
        private string _OBX07_RefRanges;
        private string _OBX08_AbnormalFlags;
        /// <summary>
        /// Fields 09, 13, 16, 18 and 20 to 22 are public string fields with no property. They start
        /// as String.Empty, so they read as empty rather than null when never assigned.
        /// </summary>
        public string OBX09_Probability = String.Empty;
        private string _OBX10_AbnormalTestNature;
        private string _OBX11_ObsResultStatus;
        private string _OBX12_LastChangeDateTime;
        public string OBX13_UserAccessChecks = String.Empty;
        /// <summary>
        /// The two date-time fields use different Helper types: field 14 is a Helper.DateFormat and
        /// field 19 is a Helper.DateTimeComponent.
        /// </summary>
        private Helper.DateFormat _OBX14_ObservationDateTime;
        private string _OBX15_ProducerId;
        public string OBX16_ResponsibleObserver = String.Empty;
        private Helper.CE _OBX17_ObsMethod;
        public string OBX18_EquipmentId = String.Empty;
        private Helper.DateTimeComponent _OBX19_AnalysisDateTime;
        public string OBX20_ReservedHarmonizing1 = String.Empty;
        public string OBX21_ReservedHarmonizing2 = String.Empty;
        public string OBX22_ReservedHarmonizing3 = String.Empty;
        /// <summary>
        /// Fields 23 to 25 describe the performing organization: its name, its address and its
        /// medical director.
        /// </summary>
        private Helper.OrganizationNameInfo _OBX23_OrganizationName;
        private Helper.Address _OBX24_OrganizationAddress;
        private Helper.ProviderInfo _OBX25_OrganizationMedDirector;

        /// <summary>
        /// The constructor sets nothing, so callers fill the fields they need after creating the
        /// object.
        /// </summary>
        public OBX()
        {
        }



        /// <summary>
        /// The sequence number is kept as a string, and no numeric check is applied on set.
        /// </summary>
        public string OBX01_SequenceNo
        {
            get { return this._OBX01_SequenceNo; }
            set { this._OBX01_SequenceNo = value; }

        }

        public string OBX02_ValueType
        {
            get { return this._OBX02_ValueType; }
            set { this._OBX02_ValueType = value; }

        }

        public Helper.CE OBX03_ObservationType
        {
            get { return this._OBX03_ObservationType; }
            set { this._OBX03_ObservationType = value; }
        }

        public string OBX04_SubId
        {
            get { return this._OBX04_SubId; }
            set { this._OBX04_SubId = value; }

        }

        public Helper.CE OBX05_ObservationValue
        {
            get { return this._OBX05_ObservationValue; }
            set { this._OBX05_ObservationValue = value; }
        }

        public Helper.CE OBX06_Units
        {
            get { return this._OBX06_Units; }
            set { this._OBX06_Units = value; }
        }

        public string OBX07_RefRanges
        {
            get { return this._OBX07_RefRanges; }
            set { this._OBX07_RefRanges = value; }

        }

        public string OBX08_AbnormalFlags
        {
            get { return this._OBX08_AbnormalFlags; }
            set { this._OBX08_AbnormalFlags = value; }

        }

        /// <summary>
        /// Field 09 is missing from this run of properties because it is the public field
        /// OBX09_Probability.
        /// </summary>
        public string OBX10_AbnormalTestNature
        {
            get { return this._OBX10_AbnormalTestNature; }
            set { this._OBX10_AbnormalTestNature = value; }

        }

        public string OBX11_ObsResultStatus
        {
            get { return this._OBX11_ObsResultStatus; }
            set { this._OBX11_ObsResultStatus = value; }

        }

        public string OBX12_LastChangeDateTime
        {
            get { return this._OBX12_LastChangeDateTime; }
            set { this._OBX12_LastChangeDateTime = value; }

        }

        /// <summary>
        /// Field 13 has no property here; it is the public field OBX13_UserAccessChecks.
        /// </summary>
        public Helper.DateFormat OBX14_ObservationDateTime
        {
            get { return this._OBX14_ObservationDateTime; }
            set { this._OBX14_ObservationDateTime = value; }

        }

        public string OBX15_ProducerId
        {
            get { return this._OBX15_ProducerId; }
            set { this._OBX15_ProducerId = value; }

        }

        public Helper.CE OBX17_ObsMethod
        {
            get { return this._OBX17_ObsMethod; }
            set { this._OBX17_ObsMethod = value; }
        }



        /// <summary>
        /// Fields 18 and 20 to 22 around this property are public fields, so only 19 and 23 to 25
        /// are exposed through properties from here on.
        /// </summary>
        public Helper.DateTimeComponent OBX19_AnalysisDateTime
        {
            get { return this._OBX19_AnalysisDateTime; }
            set { this._OBX19_AnalysisDateTime = value; }
        }

        public Helper.OrganizationNameInfo OBX23_OrganizationName
        {
            get { return this._OBX23_OrganizationName; }
            set { this._OBX23_OrganizationName = value; }
        }

        public Helper.Address OBX24_OrganizationAddress
        {
            get { return this._OBX24_OrganizationAddress; }
            set { this._OBX24_OrganizationAddress = value; }
        }

        public Helper.ProviderInfo OBX25_OrganizationMedDirector
        {
            get { return this._OBX25_OrganizationMedDirector; }
            set { this._OBX25_OrganizationMedDirector = value; }
        }


    }
}
