/*
 * Holds an RCP segment whose type id, priority and limit are fixed read-only strings.
 */
namespace mileRel.HL7_251.Segment
{
    public class RCP
    {
        public readonly string RCP00_TypeId = "RCP";
        public readonly string RCP01_QueryPriority = "I";
        public readonly string RCP02_QuantityLimitedRequest = "1^RD&Records&HL70126";

    }
}
