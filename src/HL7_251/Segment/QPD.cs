/*
 * Holds the query parameters of an HL7 2.5.1 QPD segment. The segment type and query name are
 * fixed, and the query tag is made per instance; patient fields are set by the caller and start
 * null.
 */
using System;
using System.Collections.Generic;
using NHapi.Model.V251.Group;
// QPD - Request Evaluated History and Forecast
namespace mileRel.HL7_251.Segment
{
    public class QPD
    {
        public readonly string QPD00_TypeId = "QPD";
        public readonly string QPD01_MessageQueryName = "Z44^Request Evaluated History and Forecast^HL70471";
        /// <summary>
        /// A new GUID string is made for every instance, so this object must be kept to know which
        /// tag was sent.
        /// </summary>
        public readonly string QPD02_QueryTag = System.Guid.NewGuid().ToString(); // A string used to identify this query request
        public List<Helper.PersonInfo> QPD03_PatientList { get; set; }
        public List<Helper.PersonName> QPD04_PatientName { get; set; }
        public Helper.PersonName QPD05_PatientMotherMaidenName { get; set; }
        public Helper.DateFormat QPD06_PatientDateOfBirth { get; set; }
        public string QPD07_PatientSex { get; set; }
        public Helper.Address QPD08_PatientAddress { get; set; }
        public List<Helper.PhoneInfo> QPD09_PatientHomePhone { get; set; }
        /// <summary>
        /// Unlike the other patient fields, these two are public fields that start as empty
        /// strings, not null.
        /// </summary>
        public string QPD10_PatientMultipleBirthIndicator = string.Empty;
        public string QPD11_BirthOrder = string.Empty;
    }
}
