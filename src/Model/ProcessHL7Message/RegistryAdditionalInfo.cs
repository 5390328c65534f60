/*
 * A plain holder of three code-and-date pairs: each property reads and writes its own backing
 * field directly, with no validation, trimming or conversion, so any string, empty or not, and any
 * date are kept exactly as set.
 */
using System;

namespace mileRel.Model.ProcessHL7Message
{
    /// <summary>
    /// The patient's registry settings for the PD1 segment: registry status, publicity code and
    /// protection indicator, each with the date it took effect. Unset values stay null.
    /// </summary>
    public class RegistryAdditionalInfo
    {
        private string _registryStatus;
        /// <summary>
        /// Each date is nullable and independent of its code, so a code can be set with no date, or
        /// a date with no code; nothing here keeps a pair together.
        /// </summary>
        private DateTime? _registryStatusDateTime;
        private string _publicityCode;
        private DateTime? _publicityCodeDateTime;
        private string _protectionIndicator;
        private DateTime? _protectionIndicatorDateTime;

        public string RegistryStatus
        {
            get { return _registryStatus; }
            set { _registryStatus = value; }
        }

        public DateTime? RegistryStatusDateTime
        {
            get { return _registryStatusDateTime; }
            set { _registryStatusDateTime = value; }
        }

        public string PublicityCode
        {
            get { return _publicityCode; }
            set { _publicityCode = value; }
        }

        public DateTime? PublicityCodeDateTime
        {
            get { return _publicityCodeDateTime; }
            set { _publicityCodeDateTime = value; }
        }

        public string ProtectionIndicator
        {
            get { return _protectionIndicator; }
            set { _protectionIndicator = value; }
        }

        public DateTime? ProtectionIndicatorDateTime
        {
            get { return _protectionIndicatorDateTime; }
            set { _protectionIndicatorDateTime = value; }
        }
    }
}
