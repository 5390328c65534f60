/*
 * Carries six values as plain read/write strings with no defaults or checks, so each stays null
 * until set and returns exactly what was assigned. Nothing in this class builds or reads a message
 * from them.
 */
using System.Xml.Serialization;

namespace mileRel.Model
{
    public class ImmunizationAdditionalInfo
    {
        private string _sendingFacility;
        private string _receivingApplication;
        private string _receivingFacility;
        private string _controlId;
        private string _cairSiteId;
        /// <summary>
        /// Stored as text rather than a flag, so any assigned string is kept unchanged and nothing
        /// here interprets it.
        /// </summary>
        private string _useOID;

        public string SendingFacility
        {
            get { return _sendingFacility; }
            set { _sendingFacility = value; }
        }

        public string ReceivingApplication
        {
            get { return _receivingApplication; }
            set { _receivingApplication = value; }
        }

        public string ReceivingFacility
        {
            get { return _receivingFacility; }
            set { _receivingFacility = value; }
        }

        public string ControlId
        {
            get { return _controlId; }
            set { _controlId = value; }
        }

        public string CairSiteId
        {
            get { return _cairSiteId; }
            set { _cairSiteId = value; }
        }

        public string UseOID
        {
            get { return _useOID; }
            set { _useOID = value; }
        }
    }
}
