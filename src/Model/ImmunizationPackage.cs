/*
 * Bundles the HL7 order, administration and route segments with the observation segments for one
 * immunization.
 */
using System.Collections.Generic;
using mileRel.HL7_251.Segment;

namespace mileRel.Model
{
    public class ImmunizationPackage
    {
        public ORC ORC { get; set; }
        public RXA RXA { get; set; }
        public RXR RXR { get; set; }
        public List<OBX> ObxList { get; set; }
    }
}
