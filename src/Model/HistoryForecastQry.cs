namespace mileRel.Model
{
    /// <summary>
    /// The three segments of one history and forecast query, in message order.
    /// </summary>
    public class HistoryForecastQry
    {
        public HL7_251.Segment.MSH MSH { get; set; }
        public HL7_251.Segment.QPD QPD { get; set; }
        public HL7_251.Segment.RCP RCP { get; set; }
    }
}
