/*
 * Holds PV1 visit details as plain settable properties with no logic; only the type id is preset.
 */
using mileRel.HL7_251.Helper;

namespace mileRel.HL7_251.Segment
{
    public class PV1
    {
        public readonly string PV100_TypeId = "PV1";
        public string PV101_SeqNo { get; set; }
        public string PV102_Classification { get; set; }
        public string PV104_Type { get; set; }
        public string PV110_HospitalService { get; set; }
        /// <summary>
        /// The visit number is a PersonInfo, not a string, so its parts come from that helper type.
        /// </summary>
        public PersonInfo PV119_VisitNumber { get; set; }
        public string PV136_DischargeDisposition { get; set; }
        public DateFormat PV144_AdmitDateTime { get; set; }
    }
}
