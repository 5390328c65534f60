/*
 * Holds the EVN segment's fixed type id, recorded time and facility as plain properties.
 */
using System;
using mileRel.HL7_251.Helper;

namespace mileRel.HL7_251.Segment
{
    public class EVN
    {
        public readonly string EVN00_TypeId = "EVN";
        public DateTime EVN02_RecordedDateTime { get; set; }
        public Designator EVN07_Facility { get; set; }
    }

}
