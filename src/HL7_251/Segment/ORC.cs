using System;
using sValue = System.String;
using sEntity = mileRel.HL7_251.Helper.EntityIdentifier;
using sProvider = mileRel.HL7_251.Helper.ProviderInfo;
using sEnteringOrg = mileRel.HL7_251.Helper.EnteringOrganizationInfo;

namespace mileRel.HL7_251.Segment
{
    /// <summary>
    /// Order segment of a vaccination message; the ORCnn prefix on each property gives the field
    /// position it fills, and unset fields stay null.
    /// </summary>
    public class ORC
    {
        /// <summary>
        /// Segment identifier written as the first field of the segment; it is readonly so every
        /// instance carries the same type id.
        /// </summary>
        public readonly sValue ORC00_TypeId = "ORC";
        sValue sequenceNo;
        public sValue ORC01_SequenceNo { get { return sequenceNo; } set { sequenceNo = value; } }

        sEntity placerOrderNumber;
        public sEntity ORC02_PlacerOrderNumber { get { return placerOrderNumber; } set { placerOrderNumber = value; } }

        sEntity fillerOrderNumber;
        public sEntity ORC03_FillerOrderNumber { get { return fillerOrderNumber; } set { fillerOrderNumber = value; } }

        sProvider enteredBy;
        public sProvider ORC10_EnteredBy { get { return enteredBy; } set { enteredBy = value; } }

        sProvider orderingProvider;
        public sProvider ORC12_OrderingProvider { get { return orderingProvider; } set { orderingProvider = value; } }

        sEnteringOrg enteringOrganization;
        public sEnteringOrg ORC17_EnteringOrganization { get { return enteringOrganization; } set { enteringOrganization = value; } }
    }
}
