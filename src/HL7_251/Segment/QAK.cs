/*
 * Holds one query acknowledgment segment as plain strings, with the segment identifier fixed as a
 * read-only field and all other fields settable.
 */
using System.Data.SqlClient;

namespace mileRel.HL7_251.Segment {
	public class QAK {
		public readonly string QAK00_TypeId = "QAK";
		public string QAK01_QueryTag { get; set; }
		public string QAK02_QueryResponseStatus { get; set; }
		public string QAK03_MessageQueryName { get; set; }
		public string QAK04_HitCount { get; set; }
		public string QAK05_ThisPayload { get; set; }
		public string QAK06_HitsRemaining { get; set; }
	}
}
