/*
 * Builds an HL7 2.5.1 query message (type QBP, trigger Q11) from a patient row and fixed header
 * values, then renders it as pipe-style text. The constructor opens an Entity Framework context
 * and stores three ids. GetHistoryForecastQryData reads the database to fill the MSH, QPD and RCP
 * segment objects. GetHistoryForecastQryMesssage turns that object into one string. Each Parse
 * method appends its fields to the running string, trims the trailing delimiters and then adds the
 * segment delimiter, so the segments come out in MSH, QPD, RCP order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using mileRel;
using mileRel.Model;
using mileRel.HL7_251.Segment;
using mileRel.HL7_251.Helper;

namespace mileRel.Controller
{
    public class HistoryForecastQryHL7Controller
    {
        /// <summary>
        /// Created once in the constructor and shared by the queries in GetMSH and GetQPD.
        /// </summary>
        private Ehr_VcEntities _context;
        private string _patId = string.Empty;
        private string _dctId = string.Empty;
        private string _fclId = string.Empty;

        //===================
        //=====Meta Data=====
        //===================

        private string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";

        /// <summary>
        /// The context is built from the Entity Framework metadata resources in _metaData. The ids
        /// are only stored here; they are not used until the Get methods run their queries.
        /// </summary>
        public HistoryForecastQryHL7Controller(string patId, string dctId, string fclId)
        {
            //start create the LINQ context
            _context = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData));

            _patId = patId;
            _dctId = dctId;
            _fclId = fclId;

        }

        /// <summary>
        /// Each call queries the database again and stamps a new time. Two calls can therefore give
        /// different MSH-7 and MSH-10 values for the same patient.
        /// </summary>
        public HistoryForecastQry GetHistoryForecastQryData() {

            HistoryForecastQry hfq = new HistoryForecastQry() {
                MSH = GetMSH(),
                QPD = GetQPD(),
                RCP=GetRCP(),
            };

            return hfq;
        }

        /// <summary>
        /// Returns an empty string for a null object. Otherwise each Parse call receives the text
        /// built so far and returns it with its segment appended. Reordering these calls would
        /// reorder the segments.
        /// </summary>
        public string GetHistoryForecastQryMesssage(HistoryForecastQry hfQryhl7)
        {

            string message = string.Empty;

            if (hfQryhl7 != null)
            {
                //MSH
                message = ParseMSH(hfQryhl7.MSH,message);

                //QPD
                message=ParseQPD(hfQryhl7.QPD, message);

                //RCP
                message = ParseRCP(hfQryhl7.RCP, message);

            }

            return message;

        }

        private MSH GetMSH() {
            MSH msh = new MSH();

            var facility = (from c in _context.talriraFcls where c.FclId == _fclId select c).FirstOrDefault();
            
            msh.MSH03_SendingApplication = new Designator();
            msh.MSH03_SendingApplication.NamespaceId = "Practice Expert EHR";
            msh.MSH03_SendingApplication.UniversalId = "";
            msh.MSH03_SendingApplication.UniversalIdType = "";

            msh.MSH04_SendingFacility = new Designator();
            msh.MSH04_SendingFacility.NamespaceId = "SF-002291";
            msh.MSH04_SendingFacility.UniversalId = "";
            msh.MSH04_SendingFacility.UniversalIdType = "";

            msh.MSH05_ReceivingApplication = new Designator();
            msh.MSH05_ReceivingApplication.NamespaceId = "CAIR";
            msh.MSH05_ReceivingApplication.UniversalId = "";
            msh.MSH05_ReceivingApplication.UniversalIdType = "";

            msh.MSH06_ReceivingFacility = new Designator();
            msh.MSH06_ReceivingFacility.NamespaceId = "CAIR";
            msh.MSH06_ReceivingFacility.UniversalId = "";
            msh.MSH06_ReceivingFacility.UniversalIdType = "";

            // DateTime.Now is read separately here and for the control id below, so the two can
            // differ by a few milliseconds.
            msh.MSH07_DateTime = DateTime.Now;

            msh.MSH09_Type=new Msg();
            msh.MSH09_Type.Code="QBP";
            msh.MSH09_Type.TriggerEvent = "Q11";
            msh.MSH09_Type.MsgStructure = "QBP_Q11";

            // The control id is the local time, down to milliseconds, as a 14-digit date-time, a
            // dot and three digits.
            msh.MSH10_ControlId = DateTime.Now.ToString("yyyyMMddHHmmss.fff");
            msh.MSH11_ProcessingId = "P";
            msh.MSH12_Version = "2.5.1";

            msh.MSH15_AcceptAckType = "ER";
            msh.MSH16_AppAckType = "AL";

            // MSH-21 is a list, though only one identifier is added here.
            msh.MSH21_List = new List<EntityIdentifier>();

            EntityIdentifier ei = new EntityIdentifier();
            ei.EntityId = "Z44";
            ei.NamespaceId = "CDCPHINVS";
            msh.MSH21_List.Add(ei);


            msh.MSH22_SendingRespOrg = new OrganizationNameInfo();
            msh.MSH22_SendingRespOrg.Name = "SF-002291";
            msh.MSH22_SendingRespOrg.AssigningAuthority = new Designator() {
                NamespaceId = "NIST-AA-IZ-1",
                UniversalId = "",
                UniversalIdType = ""
            };
            msh.MSH22_SendingRespOrg.IdTypeCode = "XX";
            msh.MSH22_SendingRespOrg.OrganizationId = "100-6482";
            

            msh.MSH23_ReceivingRespOrg = new OrganizationNameInfo();
            msh.MSH23_ReceivingRespOrg.Name = "CAIR";
            msh.MSH23_ReceivingRespOrg.AssigningAuthority = new Designator()
            {
                NamespaceId = "NIST-AA-IZ-1",
                UniversalId = "2.16.840.1.113883.3.72.5.40.9",
                UniversalIdType = "ISO"
            };
            msh.MSH23_ReceivingRespOrg.IdTypeCode = "XX";
            msh.MSH23_ReceivingRespOrg.OrganizationId = "100-3322";

            return msh;
        }

        private QPD GetQPD()
        {
            QPD qpd = new QPD();

            // The patient with _patId must exist. FirstOrDefault returns null when there is no
            // match, and the patient fields read below would then throw.
            var patient = (from c in _context.talriraPats where c.PatId == _patId select c).FirstOrDefault();

            qpd.QPD03_PatientList = new List<PersonInfo>() {
                new PersonInfo(){
                    // The patient's identifier is sent with the assigning authority and the
                    // identifier type MR.
                    PID31_Id=_patId,
                     PID34_AssignedAuthority=new Designator(){ 
                       NamespaceId="NIST-MPI-1",
                       UniversalId="",
                       UniversalIdType=""
                     },
                     PID35_IdTypeCode = "MR"
                }
            };

            string middleName = string.Empty;

            // Falls back to the Mi field when MiddleName is null or empty. For example, an empty
            // MiddleName with Mi "J" sends "J" as the second given name.
            if (!string.IsNullOrEmpty(patient.MiddleName))
                middleName = patient.MiddleName;
            else
                middleName = patient.Mi;

            qpd.QPD04_PatientName = new List<PersonName>() { 
                new PersonName(){
                    FirstName=patient.FirstName,
                    LastName=patient.LastName,
                    SecondGivenName=middleName,
                    TypeCode="L"
                }
            };

            // Stays null when there is no maiden name. ParseQPD then writes an empty field in its
            // place.
            if(!string.IsNullOrEmpty(patient.MotherMaidenName))
                qpd.QPD05_PatientMotherMaidenName = new PersonName() { FirstName = "", LastName =patient.MotherMaidenName , TypeCode = "M" };

            //--QPD06

            qpd.QPD06_PatientDateOfBirth = new DateFormat();
            qpd.QPD06_PatientDateOfBirth.DateTime = patient.Birthdate;

            qpd.QPD07_PatientSex = patient.Sex;

            //--QPD08
            if (!string.IsNullOrEmpty(patient.Zip) || !string.IsNullOrEmpty(patient.Addr) || !string.IsNullOrEmpty(patient.Addr2) || !string.IsNullOrEmpty(patient.City) || !string.IsNullOrEmpty(patient.State))
            {
                // Built when at least one of Zip, Addr, Addr2, City or State is non-empty. Country
                // alone does not create an address.
                qpd.QPD08_PatientAddress = new Address();
                qpd.QPD08_PatientAddress.Address1 = patient.Addr;
                qpd.QPD08_PatientAddress.Address2 = patient.Addr2;
                qpd.QPD08_PatientAddress.City= patient.City;
                qpd.QPD08_PatientAddress.State = patient.State;
                qpd.QPD08_PatientAddress.Zip = patient.Zip;
                qpd.QPD08_PatientAddress.Country = patient.Country;
                qpd.QPD08_PatientAddress.Type = "P";

            }
       
            //--QPD09
            string phoneDigits = string.Empty;

            // Always created, so ParseQPD gets a list even when no phone is added.
            qpd.QPD09_PatientHomePhone = new List<PhoneInfo>();

            if (!string.IsNullOrEmpty(patient.Phone))
            {

                phoneDigits =UtilityHelper.ExtractNumber(patient.Phone);

                // Numbers shorter than 10 characters add nothing. Otherwise the first three become
                // the area code and all the rest the local number. For example, "5551234567" gives
                // "555" and "1234567".
                if(phoneDigits.Length>=10)
                {
                    PhoneInfo pi = new PhoneInfo() {
                        UseCode = "PRN",
                        EquipmentType = "PH",
                        AreaCode = phoneDigits.Substring(0, 3),
                        LocalNumber = phoneDigits.Substring(3)
                    };

                    qpd.QPD09_PatientHomePhone.Add(pi);
                }
                            
            }

            //--QPD10
            if (!string.IsNullOrEmpty(patient.MultipleBirth))
                qpd.QPD10_PatientMultipleBirthIndicator = patient.MultipleBirth;

            //--QPD11
            if (!string.IsNullOrEmpty(patient.BirthOrder))
                qpd.QPD11_BirthOrder = patient.BirthOrder;

            return qpd;
        }

        private RCP GetRCP() {
            RCP rcp = new RCP();

            return rcp;
        }

        //===========================
        //====. Helper methods 
        //===========================

        internal static string ParseMSH(MSH msh, string message)
        {
            // In HL7 the field separator is itself field MSH-1. So the type id and both delimiter
            // fields are joined without a separator, and the first field delimiter comes only
            // after MSH-2.
            message += msh.MSH00_TypeId;
            message += msh.MSH01_Delimiter;
            message += msh.MSH02_Delimiter + Delimiter.FieldDelimiter;

            message += UtilityHelper.DesignatorFormat(msh.MSH03_SendingApplication) + Delimiter.FieldDelimiter;
            message += UtilityHelper.DesignatorFormat(msh.MSH04_SendingFacility) + Delimiter.FieldDelimiter;
            message += UtilityHelper.DesignatorFormat(msh.MSH05_ReceivingApplication) + Delimiter.FieldDelimiter;
            message += UtilityHelper.DesignatorFormat(msh.MSH06_ReceivingFacility) + Delimiter.FieldDelimiter;
            message += UtilityHelper.DateFormat(msh.MSH07_DateTime, true) + Delimiter.FieldDelimiter;
            // The numeric second argument of each StringFormat call is passed per field: 199 for
            // MSH-8 and MSH-10, 3 for MSH-11 and 5 for MSH-12, MSH-15 and MSH-16.
            message += UtilityHelper.StringFormat(msh.MSH08_Security, 199) + Delimiter.FieldDelimiter;
            message += UtilityHelper.MsgFormat(msh.MSH09_Type) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(msh.MSH10_ControlId, 199) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(msh.MSH11_ProcessingId, 3) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(msh.MSH12_Version, 5) + Delimiter.FieldDelimiter;
            // MSH-13 and MSH-14 are left empty, but their delimiters keep the later fields in the
            // right positions.
            message += Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(msh.MSH15_AcceptAckType, 5) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(msh.MSH16_AppAckType, 5) + Delimiter.FieldDelimiter;
            // MSH-17 to MSH-20 are left empty in the same way, so the list lands in MSH-21.
            message += Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.EntityIdentifierInfoformat(msh.MSH21_List) + Delimiter.FieldDelimiter;
            message += UtilityHelper.OrgNameInfoFormat(msh.MSH22_SendingRespOrg) + Delimiter.FieldDelimiter;
            message += UtilityHelper.OrgNameInfoFormat(msh.MSH23_ReceivingRespOrg) + Delimiter.FieldDelimiter;

            // The helper is called before the segment delimiter is added, so the end of the string
            // at this point is this segment's trailing field delimiters.
            message = UtilityHelper.RemoveUnusedSucceedingDelimiter(message, Delimiter.FieldDelimiter);

            message += Delimiter.SegmentDelimiter;

            return message;
        }

        private string ParseQPD(QPD qpd, string message)
        {
            message += qpd.QPD00_TypeId + Delimiter.FieldDelimiter;
            message += qpd.QPD01_MessageQueryName + Delimiter.FieldDelimiter;
            message += qpd.QPD02_QueryTag + Delimiter.FieldDelimiter;
            message += UtilityHelper.PersonInfoFormat(qpd.QPD03_PatientList) + Delimiter.FieldDelimiter;
            message += UtilityHelper.PersonNameFormat(qpd.QPD04_PatientName) + Delimiter.FieldDelimiter;
            // An empty field is written when the maiden name is absent, so birth date and sex stay
            // in QPD-6 and QPD-7.
            if(qpd.QPD05_PatientMotherMaidenName!=null)
                message += UtilityHelper.PersonNameFormat(new List<PersonName>() { qpd.QPD05_PatientMotherMaidenName }) + Delimiter.FieldDelimiter;
            else
                message += Delimiter.FieldDelimiter;

      
            message += UtilityHelper.BirthDateFormat(qpd.QPD06_PatientDateOfBirth) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(qpd.QPD07_PatientSex, 1) + Delimiter.FieldDelimiter; 
            message += UtilityHelper.AddressFormat(qpd.QPD08_PatientAddress) + Delimiter.FieldDelimiter;
            // The list is never null from GetQPD, but it may be empty when no phone qualified.
            message += UtilityHelper.PhoneInfoFormat(qpd.QPD09_PatientHomePhone) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(qpd.QPD10_PatientMultipleBirthIndicator, 1) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(qpd.QPD11_BirthOrder, 1) + Delimiter.FieldDelimiter;

            // Called before the segment delimiter is added, so only this segment's trailing field
            // delimiters are at the end of the string.
            message = UtilityHelper.RemoveUnusedSucceedingDelimiter(message, Delimiter.FieldDelimiter);
            message += Delimiter.SegmentDelimiter;

            return message;
        }

        /// <summary>
        /// Writes the type id and the first two RCP fields. GetRCP returns a new RCP with nothing
        /// set, so these hold whatever values the RCP class starts with.
        /// </summary>
        private string ParseRCP(RCP rcp, string message)
        {
            message += rcp.RCP00_TypeId + Delimiter.FieldDelimiter;
            message += rcp.RCP01_QueryPriority + Delimiter.FieldDelimiter;
            message += rcp.RCP02_QuantityLimitedRequest + Delimiter.FieldDelimiter;

            message = UtilityHelper.RemoveUnusedSucceedingDelimiter(message, Delimiter.FieldDelimiter);
            message += Delimiter.SegmentDelimiter;

            return message;
        }

    }
}
