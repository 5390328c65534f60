/*
 * Holds one acknowledgment segment as a bag of settable values: a fixed type tag plus six fields,
 * five of them raw strings and the error condition a CE composite. Nothing here parses, formats or
 * checks them, so whatever a caller assigns, null included, is returned unchanged.
 */
using mileRel.HL7_251.Helper;

/**
 * This is 'MSA' message Acknowledgment Segment. Which contains information sent while acknowledging another message.
 */

namespace mileRel.HL7_251.Segment
{
    public class MSA
    {
        #region Ctor
        public MSA()
        {
        }
        #endregion Ctor

        #region Properties
        /// <summary>
        /// Instance field rather than a constant, set to "MSA" at construction and not reassignable
        /// afterwards, so every instance carries the same segment tag.
        /// </summary>
        public readonly string MSA00_TypeId = "MSA";
        private string _mSA01_AcknowledgmentCode;
        private string _mSA02_MessageControlID;
        private string _mSA03_TextMessage;
        private string _mSA04_ExpectedSequenceNumber;
        private string _mSA05_DelayedAcknowledgmentType;
        /// <summary>
        /// The only non-string field; it stays null until assigned, since the empty constructor
        /// creates nothing.
        /// </summary>
        private CE _mSA06_ErrorCondition;

        public string MSA01_AcknowledgmentCode
        {
            get { return _mSA01_AcknowledgmentCode; }
            set { _mSA01_AcknowledgmentCode = value; }
        }

        public string MSA02_MessageControlID
        {
            get { return _mSA02_MessageControlID; }
            set { _mSA02_MessageControlID = value; }
        }

        public string MSA03_TextMessage
        {
            get { return _mSA03_TextMessage; }
            set { _mSA03_TextMessage = value; }
        }

        public string MSA04_ExpectedSequenceNumber
        {
            get { return _mSA04_ExpectedSequenceNumber; }
            set { _mSA04_ExpectedSequenceNumber = value; }
        }

        public string MSA05_DelayedAcknowledgmentType
        {
            get { return _mSA05_DelayedAcknowledgmentType; }
            set { _mSA05_DelayedAcknowledgmentType = value; }
        }

        public CE MSA06_ErrorCondition
        {
            get { return _mSA06_ErrorCondition; }
            set { _mSA06_ErrorCondition = value; }
        }
        #endregion Properties
    }
}
