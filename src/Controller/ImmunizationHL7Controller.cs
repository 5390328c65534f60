/*
 * Builds the VXU text in two passes. Get methods read the patient row, the pending vaccinations
 * and their observations through the context made in the constructor, and fill segment objects.
 * Parse methods then serialize each object onto the growing string in message order. addInfo
 * supplies MSH and registryInfo supplies PD1. Code texts come from the code-set list through
 * CodeText, which gives null for unknown codes. MSH is serialized by the query controller's
 * ParseMSH, so both outgoing messages share one MSH layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using mileRel;
using mileRel.Model;
using mileRel.Model.ProcessHL7Message;
using mileRel.HL7_251.Segment;
using mileRel.HL7_251.Helper;
using mileRel.CodeSetServiceReference;

namespace mileRel.Controller
{
    /// <summary>
    /// Builds the VXU^V04 message that reports a patient's vaccinations waiting to be sent: MSH,
    /// PID and PD1, then for each vaccination an ORC, RXA and RXR with its OBX observations.
    /// </summary>
    public class ImmunizationHL7Controller
    {
        /// <summary>
        /// Created in the constructor. Used to read the patient, the pending vaccinations and their
        /// observations.
        /// </summary>
        private Ehr_VcEntities _context;
        private string _patId = string.Empty;
        /// <summary>
        /// Supplies the MSH facilities, control id, site id and the OID choice.
        /// </summary>
        private ImmunizationAdditionalInfo _addInfo;
        /// <summary>
        /// Supplies the PD1 publicity, protection and registry status codes with their dates.
        /// </summary>
        private RegistryAdditionalInfo _registryInfo;
        /// <summary>
        /// The lookup source for CodeText. Each entry pairs a code type and a code with its text.
        /// </summary>
        private List<VcCodeSet> _codeSets;
        /// <summary>
        /// Turns stored unit, route, site, note and refusal values into codes or descriptions.
        /// </summary>
        private VaccineHelper _vaccineHelper = new VaccineHelper();

        //===================
        //=====Meta Data=====
        //===================

        private string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";

        /// <summary>
        /// Goes into MSH-3, and is the namespace of every ORC-3 filler order number.
        /// </summary>
        private const string SendingApplication = "Practice Expert EHR";

        /// <summary>
        /// LOINC texts of the observations this message writes.
        /// </summary>
        private static readonly Dictionary<string, string> LoincText = new Dictionary<string, string>()
        {
            { "64994-7", "Vaccine funding program eligibility category" },
            { "30963-3", "Vaccine funding source" },
            { "30956-7", "Vaccine Type" },
            { "29768-9", "Date vaccine information statement published" },
            { "29769-7", "Date vaccine information statement presented" },
            { "30973-2", "Dose number in series" },
            { "69764-9", "Document type" },
        };

        /// <summary>
        /// Takes what the registry window hands in; the message reads only the patient's rows, the
        /// two info objects and the code sets, not the doctor, facility, user or visit date.
        /// </summary>
        public ImmunizationHL7Controller(string patId, string dctId, string fclId, string userId, DateTime? dateOfVisit, ImmunizationAdditionalInfo addInfo, RegistryAdditionalInfo registryInfo, List<VcCodeSet> codeSets)
        {
            //start create the LINQ context
            _context = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData));

            // The only id used. It selects the patient in GetPID and the rows in GetPackageList.
            _patId = patId;
            _addInfo = addInfo;
            _registryInfo = registryInfo;
            // A null list becomes empty, so every CodeText lookup returns null instead of
            // throwing.
            _codeSets = codeSets ?? new List<VcCodeSet>();
        }

        /// <summary>
        /// Segments are appended in message order; each Parse method returns the text built so far
        /// with its own segment added.
        /// </summary>
        public string GenerateImmunzationHL7()
        {
            // Each Parse call receives the text so far and returns it with its own segment
            // appended.
            string message = string.Empty;

            // GetMSH needs _addInfo, and GetPD1 below needs _registryInfo, so both must be
            // non-null.
            message = HistoryForecastQryHL7Controller.ParseMSH(GetMSH(), message);
            // GetPID reads the patient's fields directly, so a row must exist for _patId.
            message = ParsePID(GetPID(), message);
            message = ParsePD1(GetPD1(), message);

            // One ORC, RXA, optional RXR and OBX group per pending vaccination, in EnteredDate
            // order. With none pending, the message ends after PD1.
            foreach (ImmunizationPackage package in GetPackageList())
            {
                message = ParseORC(package.ORC, message);
                message = ParseRXA(package.RXA, message);
                // GetRXR returns null for refusals and for records with neither route nor site,
                // and then no RXR segment is written.
                if (package.RXR != null)
                    message = ParseRXR(package.RXR, message);
                foreach (OBX obx in package.ObxList)
                    message = ParseOBX(obx, message);
            }

            return message;
        }

        private MSH GetMSH()
        {
            MSH msh = new MSH();

            msh.MSH03_SendingApplication = new Designator() { NamespaceId = SendingApplication };
            msh.MSH04_SendingFacility = new Designator() { NamespaceId = _addInfo.SendingFacility };
            msh.MSH05_ReceivingApplication = new Designator() { NamespaceId = _addInfo.ReceivingApplication };
            msh.MSH06_ReceivingFacility = new Designator() { NamespaceId = _addInfo.ReceivingFacility };
            // MSH-7 is the local time at build.
            msh.MSH07_DateTime = DateTime.Now;
            msh.MSH09_Type = new Msg() { Code = "VXU", TriggerEvent = "V04", MsgStructure = "VXU_V04" };
            // The caller's control id identifies this message, so an acknowledgment can be matched
            // to it.
            msh.MSH10_ControlId = _addInfo.ControlId;
            msh.MSH11_ProcessingId = "P";
            // MSH-12 fixes the HL7 version at 2.5.1.
            msh.MSH12_Version = "2.5.1";
            // MSH-15 ER asks for an accept acknowledgment only on errors. MSH-16 AL asks for an
            // application acknowledgment always.
            msh.MSH15_AcceptAckType = "ER";
            msh.MSH16_AppAckType = "AL";

            // MSH-21 carries the message profile identifier, Z22 (send immunization update).
            msh.MSH21_List = new List<EntityIdentifier>() { new EntityIdentifier() { EntityId = "Z22", NamespaceId = "CDCPHINVS" } };

            // The sending organization is identified by the CAIR site id. With the OID choice, the
            // registry's assigning authority is sent with its OID as well.
            msh.MSH22_SendingRespOrg = new OrganizationNameInfo()
            {
                Name = _addInfo.SendingFacility,
                AssigningAuthority = new Designator() { NamespaceId = "NIST-AA-IZ-1" },
                IdTypeCode = "XX",
                OrganizationId = _addInfo.CairSiteId
            };
            // The receiving organization is named by ReceivingApplication and identified by
            // ReceivingFacility.
            msh.MSH23_ReceivingRespOrg = new OrganizationNameInfo()
            {
                Name = _addInfo.ReceivingApplication,
                AssigningAuthority = new Designator() { NamespaceId = "NIST-AA-IZ-1" },
                IdTypeCode = "XX",
                OrganizationId = _addInfo.ReceivingFacility
            };
            if (_addInfo.UseOID == "Y")
            {
                msh.MSH23_ReceivingRespOrg.AssigningAuthority.UniversalId = "2.16.840.1.113883.3.72.5.40.9";
                msh.MSH23_ReceivingRespOrg.AssigningAuthority.UniversalIdType = "ISO";
            }

            return msh;
        }

        private PID GetPID()
        {
            PID pid = new PID();

            // Reads the single patient row. Its fields feed every PID field below.
            var patient = (from c in _context.talriraPats where c.PatId == _patId select c).FirstOrDefault();

            pid.PID01_SeqNo = "1";
            pid.PID03_PatIdList = new List<PersonInfo>() {
                new PersonInfo() {
                    // The patient id is sent as a medical record number ("MR").
                    PID31_Id = _patId,
                    PID34_AssignedAuthority = new Designator() { NamespaceId = "NIST-MPI-1" },
                    PID35_IdTypeCode = "MR"
                }
            };

            pid.PID05_PatName = new List<PersonName>() {
                new PersonName() {
                    // The second given name falls back to Mi when MiddleName is empty.
                    LastName = patient.LastName,
                    FirstName = patient.FirstName,
                    SecondGivenName = !string.IsNullOrEmpty(patient.MiddleName) ? patient.MiddleName : patient.Mi,
                    Suffix = patient.Suffix,
                    TypeCode = "L"
                }
            };

            // PID-6 appears only when a maiden name is stored. It is written with name type "M".
            if (!string.IsNullOrEmpty(patient.MotherMaidenName))
                pid.PID06_MotherMaidenName = new PersonName() { LastName = patient.MotherMaidenName, TypeCode = "M" };

            pid.PID07_BirthDate = new DateFormat() { DateTime = patient.Birthdate };
            pid.PID08_Gender = patient.Sex;

            // Race is sent only when its concept code is stored. Race supplies the display text.
            if (!string.IsNullOrEmpty(patient.RaceConcept))
                pid.PID10_Race = new CE() { Id = patient.RaceConcept, Text = patient.Race, CodingSystem = "CDCREC" };

            // Any one of the five fields creates PID-11. Country or CountyCode alone do not.
            if (!string.IsNullOrEmpty(patient.Zip) || !string.IsNullOrEmpty(patient.Addr) || !string.IsNullOrEmpty(patient.Addr2) || !string.IsNullOrEmpty(patient.City) || !string.IsNullOrEmpty(patient.State))
            {
                pid.PID11_Address = new Address()
                {
                    Address1 = patient.Addr,
                    Address2 = patient.Addr2,
                    City = patient.City,
                    State = patient.State,
                    Zip = patient.Zip,
                    Country = patient.Country,
                    Type = "P",
                    County = patient.CountyCode
                };
            }

            // As in the query: only a number of at least ten digits is sent, split after the area code.
            pid.PID13_Phone = new List<PhoneInfo>();
            // An empty phone gives empty digits, so no PID-13 entry is added. Digits 5551234567
            // give area code 555 and local number 1234567.
            string digits = string.IsNullOrEmpty(patient.Phone) ? string.Empty : UtilityHelper.ExtractNumber(patient.Phone);
            if (digits.Length >= 10)
                pid.PID13_Phone.Add(new PhoneInfo() { UseCode = "PRN", EquipmentType = "PH", AreaCode = digits.Substring(0, 3), LocalNumber = digits.Substring(3) });

            // Ethnicity, like race, needs its concept code. Latino is the display text.
            if (!string.IsNullOrEmpty(patient.LatinoConcept))
                pid.PID22_Ethnic = new CE() { Id = patient.LatinoConcept, Text = patient.Latino, CodingSystem = "CDCREC" };

            if (!string.IsNullOrEmpty(patient.MultipleBirth))
                pid.PID24_MultipleBirthIndicator = patient.MultipleBirth;
            if (!string.IsNullOrEmpty(patient.BirthOrder))
                pid.PID25_BirthOrder = patient.BirthOrder;

            // Deceased is nullable; only true sends PID-29 and PID-30. DeceasedDate may still be
            // null, leaving PID-29 empty with the indicator Y.
            if (patient.Deceased == true)
            {
                pid.PID29_DeathDateTime = new DateFormat() { DateTime = patient.DeceasedDate };
                pid.PID30_DeathIndicator = "Y";
            }

            return pid;
        }

        private PD1 GetPD1()
        {
            // A PD1 with none of the three codes keeps only empty fields.
            PD1 pd1 = new PD1();

            if (!string.IsNullOrEmpty(_registryInfo.PublicityCode))
            {
                // The publicity text is looked up in the HL70215 code set, and its effective date
                // goes into PD1-18.
                pd1.PD111_PublicityCode = new CE() { Id = _registryInfo.PublicityCode, Text = CodeText(VcCodeType.HL70215.ToString(), _registryInfo.PublicityCode), CodingSystem = "HL70215" };
                pd1.PD118_PublicityCodeEffectiveDate = new DateFormat() { DateTime = _registryInfo.PublicityCodeDateTime };
            }
            if (!string.IsNullOrEmpty(_registryInfo.ProtectionIndicator))
            {
                pd1.PD112_ProtectionIndicator = _registryInfo.ProtectionIndicator;
                pd1.PD113_ProtectionEffectiveDate = new DateFormat() { DateTime = _registryInfo.ProtectionIndicatorDateTime };
            }
            if (!string.IsNullOrEmpty(_registryInfo.RegistryStatus))
            {
                pd1.PD116_ImmunizationRegistryStatus = _registryInfo.RegistryStatus;
                pd1.PD117_ImmunizationRegistryStatusEffectiveDate = new DateFormat() { DateTime = _registryInfo.RegistryStatusDateTime };
            }

            return pd1;
        }

        /// <summary>
        /// The patient's vaccinations waiting to be sent: not removed, not submitted, not history,
        /// selected. The message reports these rows, and RegisteryEditForm links the same rows to
        /// the registry transaction.
        /// </summary>
        internal static IQueryable<Ehr_Vc> PendingVaccinations(Ehr_VcEntities context, string patId)
        {
            // RemovedDate == default(DateTime?) means no removal date. A null submitted or history
            // flag counts as false. VaccineIsSelected must be exactly true, so a null there
            // excludes the row.
            return context.mileRel.Where(c => c.PatId == patId && c.RemovedDate == default(DateTime?) &&
                    ((c.IsSubmittedToRegistry.HasValue == false) || (c.IsSubmittedToRegistry == false)) &&
                    ((c.IsHistory.HasValue == false) || (c.IsHistory == false)) && c.VaccineIsSelected == true);
        }

        private List<ImmunizationPackage> GetPackageList()
        {
            List<ImmunizationPackage> packageList = new List<ImmunizationPackage>();

            // Sorting runs in memory after ToList. Rows with a null EnteredDate sort first.
            var list = PendingVaccinations(_context, _patId).ToList().OrderBy(c => c.EnteredDate);

            foreach (Ehr_Vc vc in list)
            {
                // Observations are read with one query per vaccination.
                List<mileRelObservation> obsList = (from c in _context.mileRelObservation where c.VcRecNo == vc.RecNo select c).ToList();
                packageList.Add(new ImmunizationPackage()
                {
                    ORC = GetORC(vc),
                    RXA = GetRXA(vc),
                    RXR = GetRXR(vc),
                    ObxList = GetOBXList(vc, obsList)
                });
            }

            return packageList;
        }

        private ORC GetORC(Ehr_Vc vc)
        {
            ORC orc = new ORC();

            // Order control "RE" marks an order whose observations follow.
            orc.ORC01_SequenceNo = "RE";
            // The record's Guid becomes the filler order number, giving each vaccination its own
            // ORC-3.
            orc.ORC03_FillerOrderNumber = new EntityIdentifier() { EntityId = vc.RecNo.ToString(), NamespaceId = SendingApplication };
            if (!string.IsNullOrEmpty(vc.UserId))
                orc.ORC10_EnteredBy = new ProviderInfo() { Id = vc.UserId };
            if (!string.IsNullOrEmpty(vc.DctId))
                orc.ORC12_OrderingProvider = new ProviderInfo() { Id = vc.DctId };

            return orc;
        }

        /// <summary>
        /// A declined vaccination is sent as a refusal: reason in RXA-18, status RE, amount 999.
        /// A historical record carries its note (NIP001 01 to 08) and amount 999 when it is not
        /// known.
        /// </summary>
        private RXA GetRXA(Ehr_Vc vc)
        {
            RXA rxa = new RXA();
            // Declined is nullable; only true makes a refusal.
            bool declined = vc.Declined == true;

            rxa.RXA01_SubIdCounter = "0";
            rxa.RXA02_AdminSubIdCounter = "1";
            rxa.RXA03_AdminStartDate = new DateFormat() { DateTime = vc.VaccinedDate };
            // The CVX code-set text is preferred, with the stored VaccineName as fallback. An NDC
            // code, when stored, is added as the alternate code.
            rxa.RXA05_AdminCode = new CE() { Id = vc.CVXCode, Text = CodeText(VcCodeType.CVX.ToString(), vc.CVXCode) ?? vc.VaccineName, CodingSystem = "CVX" };
            if (!string.IsNullOrEmpty(vc.NDCCode))
            {
                rxa.RXA05_AdminCode.AltId = vc.NDCCode;
                rxa.RXA05_AdminCode.AltCodingSystem = "NDC";
            }

            // Units are sent only together with an amount. A declined vaccination or one with no
            // stored amount gets "999" and no RXA-7.
            if (!declined && !string.IsNullOrEmpty(vc.AdministeredAmount))
            {
                rxa.RXA06_AdminAmount = vc.AdministeredAmount;
                if (!string.IsNullOrEmpty(vc.AdministeredUnits))
                    rxa.RXA07_AdminUnits = new CE() { Id = vc.AdministeredUnits, Text = _vaccineHelper.GetUnitDesc(vc.AdministeredUnits), CodingSystem = "UCUM" };
            }
            else
                rxa.RXA06_AdminAmount = "999";

            // A stored note is sent with the code GetNoteCode derives from it. Without a note, a
            // dose that was given gets "00", and a refusal gets no RXA-9.
            if (!string.IsNullOrEmpty(vc.AdministrationNotes))
                rxa.RXA09_AdminNotes = new CE() { Id = _vaccineHelper.GetNoteCode(vc.AdministrationNotes), Text = vc.AdministrationNotes, CodingSystem = "NIP001" };
            else if (!declined)
                rxa.RXA09_AdminNotes = new CE() { Id = "00", Text = "New immunization record", CodingSystem = "NIP001" };

            // Provider, location, lot, expiration and manufacturer describe a dose that was given.
            // A refusal carries only RXA-18 in their place.
            if (!declined)
            {
                if (!string.IsNullOrEmpty(vc.AdminDctId))
                    rxa.RXA10_AdminProvider = new ProviderInfo() { Id = vc.AdminDctId };
                if (!string.IsNullOrEmpty(vc.FclId))
                    rxa.RXA11_AdminLocation = new FacilityLocation() { UniversalIdType = new Designator() { NamespaceId = vc.FclId } };
                rxa.RXA15_Substance = vc.VaccineLotNumber;
                rxa.RXA16_SubstanceExpirationDate = new DateFormat() { DateTime = vc.ExpirationDate };
                if (!string.IsNullOrEmpty(vc.ManufacturerCode))
                    rxa.RXA17_SubstanceManufacturer = new CE() { Id = vc.ManufacturerCode, Text = vc.VaccineManufacturer, CodingSystem = "MVX" };
            }
            else
                rxa.RXA18_RefusalReason = new CE() { Id = _vaccineHelper.GetReasonCode(vc.DeclinedReason), Text = vc.DeclinedReason, CodingSystem = "NIP002" };

            // A refusal is always RE. Otherwise the stored status is sent as is, or CP when none
            // is stored.
            rxa.RXA20_CompletionStatus = declined ? "RE" : (string.IsNullOrEmpty(vc.CompletionStatus) ? "CP" : vc.CompletionStatus);
            // The action code defaults to "A" when none is stored.
            rxa.RXA21_ActionCode = string.IsNullOrEmpty(vc.ActionCode) ? "A" : vc.ActionCode;

            return rxa;
        }

        /// <summary>
        /// Route and site are stored as codes; a refusal or a record with neither has no RXR.
        /// </summary>
        private RXR GetRXR(Ehr_Vc vc)
        {
            // Only exactly true for Declined suppresses RXR. A record with only a route or only a
            // site still gets one, with the other part null.
            if (vc.Declined == true || (string.IsNullOrEmpty(vc.Route) && string.IsNullOrEmpty(vc.PatSite)))
                return null;

            RXR rxr = new RXR();
            if (!string.IsNullOrEmpty(vc.Route))
                rxr.RXR01_Route = new CE() { Id = vc.Route, Text = _vaccineHelper.GetRouteDesc(vc.Route), CodingSystem = "NCIT" };
            if (!string.IsNullOrEmpty(vc.PatSite))
                rxr.RXR02_AdminSite = new CE() { Id = vc.PatSite, Text = _vaccineHelper.GetSiteDesc(vc.PatSite), CodingSystem = "HL70163" };

            return rxr;
        }

        /// <summary>
        /// A dose administered here (not declined, not historical) reports its eligibility, funding
        /// source and VIS (published: the VIS date; presented: the vaccination date); each recorded
        /// observation follows. OBX-4 groups the observations that belong together.
        /// </summary>
        private List<OBX> GetOBXList(Ehr_Vc vc, List<mileRelObservation> obsList)
        {
            List<OBX> obxList = new List<OBX>();
            // One counter runs through the whole list, so sub-ids are 1, 2, 3 and so on across
            // fixed and stored observations.
            int subId = 0;
            string noteCode = _vaccineHelper.GetNoteCode(vc.AdministrationNotes);
            // Administered here means not declined and a note code that is empty or "00". A
            // historical note code skips eligibility, funding and VIS.
            bool administered = vc.Declined != true && (noteCode == string.Empty || noteCode == "00");

            if (administered)
            {
                if (!string.IsNullOrEmpty(vc.VaccineEligibility))
                {
                    // Eligibility gets an observation method telling the registry it was captured
                    // at the immunization level, dated with the vaccination date.
                    OBX obx = NewOBX(obxList, ++subId, "CE", "64994-7", new CE() { Id = vc.VaccineEligibility, Text = CodeText(VcCodeType.HL70064.ToString(), vc.VaccineEligibility), CodingSystem = "HL70064" }, vc.VaccinedDate);
                    obx.OBX17_ObsMethod = new CE() { Id = "VXC40", Text = "Eligibility captured at the immunization level", CodingSystem = "CDCPHINVS" };
                }
                if (!string.IsNullOrEmpty(vc.FundSource))
                    NewOBX(obxList, ++subId, "CE", "30963-3", new CE() { Id = vc.FundSource, Text = CodeText(VcCodeType.CDCPHINVS.ToString(), vc.FundSource), CodingSystem = "CDCPHINVS" }, vc.VaccinedDate);
                if (vc.VisDate.HasValue)
                {
                    // The three VIS observations share one sub-id. With eligibility and funding
                    // present, they are sub-id 3 and OBX-1 3, 4 and 5.
                    ++subId;
                    NewOBX(obxList, subId, "CE", "30956-7", new CE() { Id = vc.CVXCode, Text = CodeText(VcCodeType.CVX.ToString(), vc.CVXCode), CodingSystem = "CVX" }, null);
                    NewOBX(obxList, subId, "TS", "29768-9", DateValue(vc.VisDate), null);
                    NewOBX(obxList, subId, "TS", "29769-7", DateValue(vc.VaccinedDate), null);
                }
            }

            // A stored observation can add two groups: its coded value under one sub-id, then its
            // own VIS triple under the next.
            foreach (mileRelObservation obs in obsList)
            {
                if (!string.IsNullOrEmpty(obs.ObsLoincCode))
                {
                    ++subId;
                    OBX obx;
                    // A dose number is stored as the value itself, with no value type.
                    if (string.IsNullOrEmpty(obs.ObsValueCodeType))
                        obx = NewOBX(obxList, subId, "NM", obs.ObsLoincCode, new CE() { Id = obs.ObsValueCode }, obs.ObsDateTime);
                    else
                        obx = NewOBX(obxList, subId, "CE", obs.ObsLoincCode, new CE() { Id = obs.ObsValueCode, Text = CodeText(obs.ObsValueCodeType, obs.ObsValueCode), CodingSystem = obs.ObsValueCodeType }, obs.ObsDateTime);
                    // The method code's text comes from the CDCPHINVS code set.
                    if (!string.IsNullOrEmpty(obs.ObsMethodCode))
                        obx.OBX17_ObsMethod = new CE() { Id = obs.ObsMethodCode, Text = CodeText(VcCodeType.CDCPHINVS.ToString(), obs.ObsMethodCode), CodingSystem = "CDCPHINVS" };
                    // A presented date stays under the same sub-id as the observation it belongs
                    // to.
                    if (obs.ObsPresentedDateTime.HasValue)
                        NewOBX(obxList, subId, "TS", "29769-7", DateValue(obs.ObsPresentedDateTime), null);
                }
                if (!string.IsNullOrEmpty(obs.CVX))
                {
                    ++subId;
                    NewOBX(obxList, subId, "CE", "30956-7", new CE() { Id = obs.CVX, Text = CodeText(VcCodeType.CVX.ToString(), obs.CVX), CodingSystem = "CVX" }, null);
                    // Published and presented dates are written even when null, as values with an
                    // empty date.
                    NewOBX(obxList, subId, "TS", "29768-9", DateValue(obs.PublishedDateTime), null);
                    NewOBX(obxList, subId, "TS", "29769-7", DateValue(obs.PresentedDateTime), null);
                }
            }

            return obxList;
        }

        /// <summary>
        /// Appends one OBX to obxList and returns it, so callers can still set OBX-17.
        /// </summary>
        private OBX NewOBX(List<OBX> obxList, int subId, string valueType, string loinc, CE value, DateTime? observationDate)
        {
            OBX obx = new OBX();
            string text;
            // For a LOINC code not in LoincText, text stays null and OBX-3 carries only the code
            // and LN.
            LoincText.TryGetValue(loinc, out text);

            // OBX-1 is the list position plus one. It counts every OBX, unlike the sub-id, which
            // groups them.
            obx.OBX01_SequenceNo = (obxList.Count + 1).ToString();
            obx.OBX02_ValueType = valueType;
            obx.OBX03_ObservationType = new CE() { Id = loinc, Text = text, CodingSystem = "LN" };
            obx.OBX04_SubId = subId.ToString();
            obx.OBX05_ObservationValue = value;
            obx.OBX11_ObsResultStatus = "F";
            // OBX-14 always gets a DateFormat, with a null date when none is given.
            obx.OBX14_ObservationDateTime = new DateFormat() { DateTime = observationDate };

            obxList.Add(obx);
            return obx;
        }

        private static CE DateValue(DateTime? date)
        {
            // A date value carries only the formatted date as its Id, with no text or coding
            // system.
            return new CE() { Id = UtilityHelper.BirthDateFormat(new DateFormat() { DateTime = date }) };
        }

        /// <summary>
        /// The text of a code in the code sets handed in; null when it is not there.
        /// </summary>
        private string CodeText(string codeType, string code)
        {
            // The first entry matching both type and code wins.
            return _codeSets.Where(c => c.CodeType == codeType && c.Code == code).Select(c => c.CodeText).FirstOrDefault();
        }

        //===========================
        //====. Helper methods 
        //===========================

        private string ParsePID(PID pid, string message)
        {
            // Each field is written followed by its delimiter, so field positions hold even when
            // values are empty.
            message += pid.PID00_TypeId + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID01_SeqNo, 4) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID02_PatId, 20) + Delimiter.FieldDelimiter;
            message += UtilityHelper.PersonInfoFormat(pid.PID03_PatIdList) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID04_AltPatId, 20) + Delimiter.FieldDelimiter;
            message += UtilityHelper.PersonNameFormat(pid.PID05_PatName) + Delimiter.FieldDelimiter;
            // The delimiter after PID-6 is added whether or not a maiden name exists, keeping
            // PID-7 in place.
            if (pid.PID06_MotherMaidenName != null)
                message += UtilityHelper.PersonNameFormat(new List<PersonName>() { pid.PID06_MotherMaidenName });
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.BirthDateFormat(pid.PID07_BirthDate) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID08_Gender, 1) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID09_Alias, 250) + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(pid.PID10_Race) + Delimiter.FieldDelimiter;
            message += UtilityHelper.AddressFormat(pid.PID11_Address) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID12_County, 4) + Delimiter.FieldDelimiter;
            message += UtilityHelper.PhoneInfoFormat(pid.PID13_Phone) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID14_PhoneWork, 250) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID15_Language, 250) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID16_MaritalStatus, 250) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID17_Religion, 250) + Delimiter.FieldDelimiter;
            // PID-18 is not sent; SSN (PID-19) is never filled.
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID19_SSN, 16) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID20_NotUsed, 25) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID21_NotUsed, 250) + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(pid.PID22_Ethnic) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID23_Payment, 250) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID24_MultipleBirthIndicator, 1) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID25_BirthOrder, 2) + Delimiter.FieldDelimiter;
            // Empty placeholders for PID-26 to PID-28 keep the death fields at PID-29 and PID-30.
            message += Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.BirthDateFormat(pid.PID29_DeathDateTime) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pid.PID30_DeathIndicator, 1) + Delimiter.FieldDelimiter;

            // The whole message built so far is passed here, then the segment delimiter closes
            // PID.
            message = UtilityHelper.RemoveUnusedSucceedingDelimiter(message, Delimiter.FieldDelimiter);
            message += Delimiter.SegmentDelimiter;

            return message;
        }

        private string ParsePD1(PD1 pd1, string message)
        {
            // PD1-3 is written between the two placeholder runs, keeping PD1-11 onward at their
            // positions.
            message += pd1.PD100_TypeId + Delimiter.FieldDelimiter;
            // Empty placeholders for PD1-1 and PD1-2.
            message += Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.OrgNameInfoFormat(pd1.PD103_PrimaryFacility) + Delimiter.FieldDelimiter;
            // Empty placeholders for PD1-4 to PD1-10.
            message += Delimiter.FieldDelimiter + Delimiter.FieldDelimiter + Delimiter.FieldDelimiter + Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter + Delimiter.FieldDelimiter + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(pd1.PD111_PublicityCode) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(pd1.PD112_ProtectionIndicator, 1) + Delimiter.FieldDelimiter;
            message += UtilityHelper.BirthDateFormat(pd1.PD113_ProtectionEffectiveDate) + Delimiter.FieldDelimiter;
            // Empty placeholders for PD1-14 and PD1-15.
            message += Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter;
            // PD1-16 to PD1-18 follow in field order: status, its date, then the publicity date
            // set in GetPD1.
            message += UtilityHelper.StringFormat(pd1.PD116_ImmunizationRegistryStatus, 1) + Delimiter.FieldDelimiter;
            message += UtilityHelper.BirthDateFormat(pd1.PD117_ImmunizationRegistryStatusEffectiveDate) + Delimiter.FieldDelimiter;
            message += UtilityHelper.BirthDateFormat(pd1.PD118_PublicityCodeEffectiveDate) + Delimiter.FieldDelimiter;

            message = UtilityHelper.RemoveUnusedSucceedingDelimiter(message, Delimiter.FieldDelimiter);
            message += Delimiter.SegmentDelimiter;

            return message;
        }

        private string ParseORC(ORC orc, string message)
        {
            message += orc.ORC00_TypeId + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(orc.ORC01_SequenceNo, 2) + Delimiter.FieldDelimiter;
            // GetORC never sets ORC-2, so EntityIdentifierFormat writes it empty.
            message += EntityIdentifierFormat(orc.ORC02_PlacerOrderNumber) + Delimiter.FieldDelimiter;
            message += EntityIdentifierFormat(orc.ORC03_FillerOrderNumber) + Delimiter.FieldDelimiter;
            // Empty placeholders for ORC-4 to ORC-9.
            message += Delimiter.FieldDelimiter + Delimiter.FieldDelimiter + Delimiter.FieldDelimiter;
            message += Delimiter.FieldDelimiter + Delimiter.FieldDelimiter + Delimiter.FieldDelimiter;
            message += UtilityHelper.ProviderInfoFormat(orc.ORC10_EnteredBy) + Delimiter.FieldDelimiter;
            // ORC-11 is left empty between the entered-by and ordering-provider fields.
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.ProviderInfoFormat(orc.ORC12_OrderingProvider) + Delimiter.FieldDelimiter;
            // Empty placeholders for ORC-13 to ORC-16.
            message += Delimiter.FieldDelimiter + Delimiter.FieldDelimiter + Delimiter.FieldDelimiter + Delimiter.FieldDelimiter;
            message += UtilityHelper.EnteringOrganizationInfoFormat(orc.ORC17_EnteringOrganization) + Delimiter.FieldDelimiter;

            message = UtilityHelper.RemoveUnusedSucceedingDelimiter(message, Delimiter.FieldDelimiter);
            message += Delimiter.SegmentDelimiter;

            return message;
        }

        private string ParseRXA(RXA rxa, string message)
        {
            message += rxa.RXA00_TypeId + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(rxa.RXA01_SubIdCounter, 4) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(rxa.RXA02_AdminSubIdCounter, 4) + Delimiter.FieldDelimiter;
            message += UtilityHelper.BirthDateFormat(rxa.RXA03_AdminStartDate) + Delimiter.FieldDelimiter;
            // RXA-4, the end of administration, is left empty: it is then the same as RXA-3.
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(rxa.RXA05_AdminCode) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(rxa.RXA06_AdminAmount, 20) + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(rxa.RXA07_AdminUnits) + Delimiter.FieldDelimiter;
            // RXA-8 is left empty.
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(rxa.RXA09_AdminNotes) + Delimiter.FieldDelimiter;
            message += UtilityHelper.ProviderInfoFormat(rxa.RXA10_AdminProvider) + Delimiter.FieldDelimiter;
            message += UtilityHelper.FacilityLocationFormat(rxa.RXA11_AdminLocation) + Delimiter.FieldDelimiter;
            // Empty placeholders for RXA-12 to RXA-14.
            message += Delimiter.FieldDelimiter + Delimiter.FieldDelimiter + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(rxa.RXA15_Substance, 20) + Delimiter.FieldDelimiter;
            message += UtilityHelper.BirthDateFormat(rxa.RXA16_SubstanceExpirationDate) + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(rxa.RXA17_SubstanceManufacturer) + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(rxa.RXA18_RefusalReason) + Delimiter.FieldDelimiter;
            // RXA-19 is left empty, keeping completion status and action code at RXA-20 and
            // RXA-21.
            message += Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(rxa.RXA20_CompletionStatus, 2) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(rxa.RXA21_ActionCode, 2) + Delimiter.FieldDelimiter;

            message = UtilityHelper.RemoveUnusedSucceedingDelimiter(message, Delimiter.FieldDelimiter);
            message += Delimiter.SegmentDelimiter;

            return message;
        }

        private string ParseRXR(RXR rxr, string message)
        {
            message += rxr.RXR00_TypeId + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(rxr.RXR01_Route) + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(rxr.RXR02_AdminSite) + Delimiter.FieldDelimiter;

            message = UtilityHelper.RemoveUnusedSucceedingDelimiter(message, Delimiter.FieldDelimiter);
            message += Delimiter.SegmentDelimiter;

            return message;
        }

        private string ParseOBX(OBX obx, string message)
        {
            message += obx.OBX00_TypeId + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX01_SequenceNo, 4) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX02_ValueType, 2) + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(obx.OBX03_ObservationType) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX04_SubId, 20) + Delimiter.FieldDelimiter;
            // Values of every type are written as coded elements. NM and TS values carry only
            // their Id.
            message += UtilityHelper.CE_Format(obx.OBX05_ObservationValue) + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(obx.OBX06_Units) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX07_RefRanges, 60) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX08_AbnormalFlags, 5) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX09_Probability, 5) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX10_AbnormalTestNature, 2) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX11_ObsResultStatus, 1) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX12_LastChangeDateTime, 24) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX13_UserAccessChecks, 20) + Delimiter.FieldDelimiter;
            message += UtilityHelper.BirthDateFormat(obx.OBX14_ObservationDateTime) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX15_ProducerId, 250) + Delimiter.FieldDelimiter;
            message += UtilityHelper.StringFormat(obx.OBX16_ResponsibleObserver, 250) + Delimiter.FieldDelimiter;
            message += UtilityHelper.CE_Format(obx.OBX17_ObsMethod) + Delimiter.FieldDelimiter;

            message = UtilityHelper.RemoveUnusedSucceedingDelimiter(message, Delimiter.FieldDelimiter);
            message += Delimiter.SegmentDelimiter;

            return message;
        }

        private static string EntityIdentifierFormat(EntityIdentifier entityIdentifier)
        {
            // A null identifier gives an empty field. Otherwise the single identifier is wrapped
            // in a list, the form UtilityHelper takes.
            return entityIdentifier == null ? string.Empty : UtilityHelper.EntityIdentifierFormat(new List<EntityIdentifier>() { entityIdentifier });
        }
    }
}
