/*
 * HL7 2.5.1 RXR route segment: the administration route and site as coded elements.
 */
using mileRel.HL7_251.Helper;

namespace mileRel.HL7_251.Segment
{
    public class RXR
    {
        public readonly string RXR00_TypeId = "RXR";
        public CE RXR01_Route { get; set; }
        public CE RXR02_AdminSite { get; set; }
    }
}
