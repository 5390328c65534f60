/*
 * Groups the segments of one history-and-forecast response, one property per segment type plus a
 * list of immunization packages; every property starts null until whoever builds the response sets
 * it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using mileRel.HL7_251;
using mileRel.HL7_251.Segment;

namespace mileRel.Model
{
    public class HistoryForecastResponse
    {
        public HL7_251.Segment.MSH MSH { get; set; }
        public HL7_251.Segment.MSA MSA { get; set; }
        public HL7_251.Segment.ERR ERR { get; set; }
        public HL7_251.Segment.QAK QAK { get; set; }
        public HL7_251.Segment.QPD QPD { get; set; }
        public HL7_251.Segment.PID PID { get; set; }
        public List<ImmunizationPackage> PackageList { get; set; }
    }
}
