/*
 * Holds PD1 patient details as plain settable properties with no validation or formatting; only
 * the type id is preset, and every other field stays unset until a caller assigns it.
 */
using mileRel.HL7_251.Helper;

namespace mileRel.HL7_251.Segment
{
    public class PD1
    {
        public readonly string PD100_TypeId = "PD1";
        public OrganizationNameInfo PD103_PrimaryFacility { get; set; }
        public CE PD111_PublicityCode { get; set; }
        /// <summary>
        /// Kept as a raw string, so any value is accepted without checking.
        /// </summary>
        public string PD112_ProtectionIndicator { get; set; }
        public DateFormat PD113_ProtectionEffectiveDate { get; set; }
        public string PD116_ImmunizationRegistryStatus { get; set; }
        public DateFormat PD117_ImmunizationRegistryStatusEffectiveDate { get; set; }
        public DateFormat PD118_PublicityCodeEffectiveDate { get; set; }
    }
}
