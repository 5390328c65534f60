/*
 * Holds the fields of an HL7 2.5.1 MSH (message header) segment, one member per field numbered as
 * in the standard, MSH-1 to MSH-23. The segment identifier and both delimiter fields are fixed
 * from the Delimiter helper; the caller fills the remaining properties.
 */
using System;
using System.Collections.Generic;
using mileRel.HL7_251.Helper;

namespace mileRel.HL7_251.Segment
{
     public class MSH
     {
         public readonly string MSH00_TypeId = "MSH";
         public readonly string MSH01_Delimiter = Delimiter.FieldDelimiter;
         /// <summary>
         /// The encoding characters are concatenated in the order HL7 expects: component,
         /// repetition, escape, subcomponent.
         /// </summary>
         public readonly string MSH02_Delimiter = Delimiter.ComponentDelimiter + Delimiter.RepeatDelimiter + Delimiter.EscapeCharacter + Delimiter.SubComponentDelimiter;
         public Designator MSH03_SendingApplication { get; set; }
         public Designator MSH04_SendingFacility { get; set; }
         public Designator MSH05_ReceivingApplication { get; set; }
         public Designator MSH06_ReceivingFacility { get; set; }
         public DateTime MSH07_DateTime { get; set; }
         public string MSH08_Security = string.Empty;
         public Msg MSH09_Type { get; set; }
         public string MSH10_ControlId { get; set; }
         public string MSH11_ProcessingId { get; set; }
         public string MSH12_Version { get; set; }
         public string MSH13_SequenceNo { get; set; }
         public string MSH14_ContinuationPointer { get; set; }
         public string MSH15_AcceptAckType { get; set; }
         public string MSH16_AppAckType { get; set; }
         public string MSH17_CountryCode { get; set; }
         public string MSH18_CharacterSet { get; set; }
         public string MSH19_Language { get; set; }
         public string MSH20_AltCharacterSet { get; set; }
         /// <summary>
         /// MSH-21 can repeat, so it is held as a list of identifiers.
         /// </summary>
         public List<EntityIdentifier> MSH21_List { get; set; }
         public OrganizationNameInfo MSH22_SendingRespOrg { get; set; }
         public OrganizationNameInfo MSH23_ReceivingRespOrg { get; set; }
     }
}
