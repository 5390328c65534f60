/*
 * Holds the fields of an HL7 ORC order segment as plain get/set properties over private fields:
 * the sequence number, placer and filler order numbers, entered-by and ordering providers, and
 * entering organization. The number in each property name gives its field position.
 */
using System;
using mileRel.HL7_251.Helper;

namespace mileRel.HL7_251.Segment
{
    public class ORC
    {
        /// <summary>
        /// Readonly, so every instance keeps "ORC" as its segment id.
        /// </summary>
        public readonly string ORC00_TypeId = "ORC";
        string sequenceNo;
        public string ORC01_SequenceNo { get { return sequenceNo; } set { sequenceNo = value; } }

        EntityIdentifier placerOrderNumber;
        public EntityIdentifier ORC02_PlacerOrderNumber { get { return placerOrderNumber; } set { placerOrderNumber = value; } }

        EntityIdentifier fillerOrderNumber;
        public EntityIdentifier ORC03_FillerOrderNumber { get { return fillerOrderNumber; } set { fillerOrderNumber = value; } }

        ProviderInfo enteredBy;
        public ProviderInfo ORC10_EnteredBy { get { return enteredBy; } set { enteredBy = value; } }

        ProviderInfo orderingProvider;
        public ProviderInfo ORC12_OrderingProvider { get { return orderingProvider; } set { orderingProvider = value; } }

        EnteringOrganizationInfo enteringOrganization;
        public EnteringOrganizationInfo ORC17_EnteringOrganization { get { return enteringOrganization; } set { enteringOrganization = value; } }
    }
}
