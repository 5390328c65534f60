/*
 * Turns reply text into segment objects, then into the view model, and can store the evaluated
 * doses. ParseResponseMesssage splits the text into segments and fields by the first character of
 * each delimiter. It keeps one object per single segment type and groups everything after each ORC
 * into one immunization. ParseAndView reads only those objects, so it depends on that grouping.
 * parseAndSave writes rows through the entity context made in the constructor, stamped with the
 * patient, doctor and facility ids given there. The static helpers turn absent and empty fields
 * alike into null rather than throwing on short segments.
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
    /// <summary>
    /// Reads the registry's RSP^K11 reply to a history and forecast query: the segments into
    /// HistoryForecastResponse, that into the HistoryViewModel the view shows, and the evaluated
    /// history into the patient's vaccination rows.
    /// </summary>
    public class HistoryForecastResponseHL7Controller
    {
        /// <summary>
        /// Only parseAndSave uses the context. Parsing and viewing never touch the database.
        /// </summary>
        private Ehr_VcEntities _context;
        private string _patId = string.Empty;
        private string _dctId = string.Empty;
        private string _fclId = string.Empty;
        /// <summary>
        /// Turns RXA-20 completion codes into the descriptions shown in the history.
        /// </summary>
        private VaccineHelper _vaccineHelper = new VaccineHelper();

        //===================
        //=====Meta Data=====
        //===================

        private string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";

        /// <summary>
        /// CVX 998, "no vaccine administered", heads the forecast in an evaluated reply.
        /// </summary>
        private const string NoVaccineAdministered = "998";

        /// <summary>
        /// The ids are stored unchecked. parseAndSave writes them into every row it adds, and
        /// _patId also scopes its duplicate check.
        /// </summary>
        public HistoryForecastResponseHL7Controller(string patId, string dctId, string fclId)
        {
            //start create the LINQ context
            _context = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData));

            _patId = patId;
            _dctId = dctId;
            _fclId = fclId;
        }

        /// <summary>
        /// Segments may end in carriage returns, line feeds or both. Each ORC starts an
        /// immunization; the RXA, RXR and OBX segments after it belong to it. An empty reply gives
        /// a response with no MSH.
        /// </summary>
        public HistoryForecastResponse ParseResponseMesssage(string msg)
        {
            // PackageList starts empty, so a reply without ORC still gives an iterable list.
            HistoryForecastResponse response = new HistoryForecastResponse() { PackageList = new List<ImmunizationPackage>() };
            // Holds the immunization opened by the latest ORC. RXA, RXR and OBX segments arriving
            // before any ORC are dropped.
            ImmunizationPackage package = null;

            // A null reply counts as empty. With RemoveEmptyEntries, a "\r\n" pair ends one
            // segment without producing an empty one between the two characters.
            foreach (string segment in (msg ?? string.Empty).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // fields[0] is the segment name. For every segment but MSH, field n is at index n.
                string[] fields = segment.Split(Delimiter.FieldDelimiter[0]);
                // Segment names not listed are ignored. A repeated MSH, MSA, ERR, QAK, QPD or PID
                // replaces the earlier one, so the last one wins.
                switch (fields[0])
                {
                    case "MSH":
                        response.MSH = ParseMSH(fields);
                        break;
                    case "MSA":
                        // Item returns null for a field past the end, so a short MSA such as
                        // "MSA|AA" leaves MSA-2 and MSA-3 null.
                        response.MSA = new MSA() { MSA01_AcknowledgmentCode = Item(fields, 1), MSA02_MessageControlID = Item(fields, 2), MSA03_TextMessage = Item(fields, 3) };
                        break;
                    case "ERR":
                        response.ERR = new ERR() { ERR01_ErrorCodeAndLocation = Item(fields, 1), ERR02_ErrorLocation = Item(fields, 2), ERR03_HL7ErrorCode = Item(fields, 3), ERR04_Severity = Item(fields, 4), ERR05_ApplicationErrorCode = Item(fields, 5), ERR08_UserMessage = Item(fields, 8) };
                        break;
                    case "QAK":
                        response.QAK = new QAK() { QAK01_QueryTag = Item(fields, 1), QAK02_QueryResponseStatus = Item(fields, 2), QAK03_MessageQueryName = Item(fields, 3), QAK04_HitCount = Item(fields, 4), QAK05_ThisPayload = Item(fields, 5), QAK06_HitsRemaining = Item(fields, 6) };
                        break;
                    case "QPD":
                        response.QPD = new QPD() { QPD03_PatientList = ParsePersonInfoList(Item(fields, 3)), QPD04_PatientName = ParsePersonNameList(Item(fields, 4)), QPD06_PatientDateOfBirth = ParseDate(Item(fields, 6)), QPD07_PatientSex = Item(fields, 7) };
                        break;
                    case "PID":
                        response.PID = new PID() { PID03_PatIdList = ParsePersonInfoList(Item(fields, 3)), PID05_PatName = ParsePersonNameList(Item(fields, 5)), PID07_BirthDate = ParseDate(Item(fields, 7)), PID08_Gender = Item(fields, 8) };
                        break;
                    case "ORC":
                        package = new ImmunizationPackage() { ORC = ParseORC(fields), ObxList = new List<OBX>() };
                        // The package goes into the list at once. Later RXA, RXR and OBX segments
                        // fill this same object in place.
                        response.PackageList.Add(package);
                        break;
                    case "RXA":
                        // A second RXA under one ORC replaces the first, and so does a second RXR.
                        if (package != null)
                            package.RXA = ParseRXA(fields);
                        break;
                    case "RXR":
                        if (package != null)
                            package.RXR = new RXR() { RXR01_Route = ParseCE(Item(fields, 1)), RXR02_AdminSite = ParseCE(Item(fields, 2)) };
                        break;
                    case "OBX":
                        if (package != null)
                            package.ObxList.Add(ParseOBX(fields));
                        break;
                }
            }

            return response;
        }

        /// <summary>
        /// Each administered dose becomes a history row with its evaluations, one per vaccine
        /// group (the OBX of one sub-id); the immunization with CVX 998 holds the forecast, one
        /// per vaccine group. Observations are read by their LOINC codes.
        /// </summary>
        public HistoryViewModel ParseAndView(HistoryForecastResponse response)
        {
            // All three lists start empty, so a reply with no PID or immunizations still gives a
            // usable model.
            HistoryViewModel model = new HistoryViewModel()
            {
                Patient = new HistoryForecastPat(),
                EvaluatedImmunizationHistoryList = new List<EvaluatedImmunizationHistory>(),
                ImmunizationForecastList = new List<ImmunizationForecast>()
            };

            // Without a PID, Patient stays a new object with no values.
            if (response.PID != null)
            {
                // ParsePersonInfoList and ParsePersonNameList always return lists, so
                // FirstOrDefault needs no null check. Only the first identifier and the first name
                // are shown.
                PersonInfo id = response.PID.PID03_PatIdList.FirstOrDefault();
                PersonName name = response.PID.PID05_PatName.FirstOrDefault();
                model.Patient.PatientIdentifier = id != null ? id.PID31_Id : null;
                // Parts are joined in the order first, second given, last, skipping empty ones.
                // First "Ann", no second given name and last "Lee" give "Ann Lee".
                model.Patient.PatientName = name != null ? string.Join(" ", new string[] { name.FirstName, name.SecondGivenName, name.LastName }.Where(n => !string.IsNullOrEmpty(n))) : null;
                // ParseDate leaves DateTime null for an empty or unreadable PID-7, giving a null
                // DOB. A birth date of 4 March 2015 shows as 03/04/2015.
                model.Patient.DOB = response.PID.PID07_BirthDate.DateTime.HasValue ? response.PID.PID07_BirthDate.DateTime.Value.ToString("MM/dd/yyyy") : null;
                model.Patient.Gender = response.PID.PID08_Gender;
            }

            // An immunization whose ORC had no RXA yields neither history nor forecast.
            foreach (ImmunizationPackage package in response.PackageList.Where(p => p.RXA != null))
            {
                // ParseCE returns null for an empty RXA-5. The empty CE keeps vaccine.Id readable
                // as null, and such a package is treated as history.
                CE vaccine = package.RXA.RXA05_AdminCode ?? new CE();
                // Observations are grouped by OBX-4 in order of first appearance. An OBX without a
                // sub-id falls into the null-key group.
                var groups = package.ObxList.GroupBy(o => o.OBX04_SubId);

                if (vaccine.Id == NoVaccineAdministered)
                {
                    // Each sub-id group becomes one forecast line. ObservationText gives null for
                    // any LOINC code the group lacks.
                    foreach (var group in groups)
                    {
                        model.ImmunizationForecastList.Add(new ImmunizationForecast()
                        {
                            VaccineGroup = ObservationText(group, "30956-7"),
                            ImmunizationScheduleUsed = ObservationText(group, "59779-9"),
                            DoseNumber = ObservationText(group, "30973-2"),
                            EarliestDateToGive = ObservationDate(group, "30981-5"),
                            DueDate = ObservationDate(group, "30980-7"),
                            LatestDateToGive = ObservationDate(group, "59777-3")
                        });
                    }
                }
                else
                {
                    // Both may be null. ParseCE gives null for an empty RXA-17, and ParseRXA sets
                    // RXA-11 only when it has at least four components.
                    CE manufacturer = package.RXA.RXA17_SubstanceManufacturer;
                    FacilityLocation location = package.RXA.RXA11_AdminLocation;
                    // A missing or unreadable RXA-3 becomes DateTime.MinValue, which parseAndSave
                    // stores and matches like any other date.
                    model.EvaluatedImmunizationHistoryList.Add(new EvaluatedImmunizationHistory()
                    {
                        VaccineAdministered = vaccine.Text,
                        CVXCode = vaccine.Id,
                        DateAdministered = package.RXA.RXA03_AdminStartDate.DateTime ?? DateTime.MinValue,
                        CompletionStatus = _vaccineHelper.GetCompletionStatusDesc(package.RXA.RXA20_CompletionStatus),
                        LotNumber = package.RXA.RXA15_Substance,
                        ManufacturerName = manufacturer != null ? manufacturer.Text : null,
                        Amount = package.RXA.RXA06_AdminAmount,
                        AdministeredAt = location != null ? location.UniversalIdType : null,
                        evaluatedImmunizationHistoryObservationList = groups.Select(group => new EvaluatedImmunizationHistoryObservation()
                        {
                            VaccineGroup = ObservationText(group, "30956-7"),
                            ValidDose = ObservationText(group, "59781-5"),
                            ValidityReason = ObservationText(group, "30982-3"),
                            ImmunizationScheduleUsed = ObservationText(group, "59779-9")
                        }).ToList()
                    });
                }
            }

            return model;
        }

        /// <summary>
        /// Stores each evaluated dose as a vaccination row marked as history, so the registry send
        /// leaves it out; a dose already stored as history (same CVX and date) is not stored again.
        /// </summary>
        public void parseAndSave(HistoryViewModel model)
        {
            // The Any query reads the database, and new rows are saved only after the loop. Two
            // equal doses within one reply are therefore both added.
            foreach (EvaluatedImmunizationHistory history in model.EvaluatedImmunizationHistoryList)
            {
                DateTime? vaccinedDate = history.DateAdministered;
                // A dose counts as stored when this patient has a history row with the same CVX
                // code and the exact same date and time.
                bool stored = _context.mileRel.Any(c => c.PatId == _patId && c.IsHistory == true && c.CVXCode == history.CVXCode && c.VaccinedDate == vaccinedDate);
                if (stored)
                    continue;

                Ehr_Vc vc = new Ehr_Vc();
                vc.RecNo = Guid.NewGuid();
                vc.PatId = _patId;
                vc.DctId = _dctId;
                vc.FclId = _fclId;
                // The name falls back to the CVX code, then to an empty string. A dose with no
                // vaccine text and CVX "20" is stored with the name "20".
                vc.VaccineName = history.VaccineAdministered ?? history.CVXCode ?? string.Empty;
                vc.CVXCode = history.CVXCode;
                vc.VaccinedDate = vaccinedDate;
                vc.VaccineLotNumber = history.LotNumber;
                vc.VaccineManufacturer = history.ManufacturerName;
                vc.AdministeredAmount = history.Amount;
                vc.EnteredDate = DateTime.Now;
                // With IsHistory true, PendingVaccinations excludes the row, so it is never
                // reported back.
                vc.IsHistory = true;
                _context.mileRel.AddObject(vc);
            }
            // One SaveChanges writes every added row together. If it throws, the exception leaves
            // this method.
            _context.SaveChanges();
        }

        /// <summary>
        /// Takes the first OBX in the group whose OBX-3 code matches. It prefers the value's Text
        /// and falls back to its Id: "Y^Yes" gives "Yes", and a plain "20150304" gives "20150304".
        /// </summary>
        private static string ObservationText(IEnumerable<OBX> group, string loinc)
        {
            OBX obx = group.FirstOrDefault(o => o.OBX03_ObservationType != null && o.OBX03_ObservationType.Id == loinc);
            if (obx == null || obx.OBX05_ObservationValue == null)
                return null;
            return !string.IsNullOrEmpty(obx.OBX05_ObservationValue.Text) ? obx.OBX05_ObservationValue.Text : obx.OBX05_ObservationValue.Id;
        }

        /// <summary>
        /// Re-reads the observation text as an HL7 date. It is null when the observation is absent
        /// or the date is unreadable.
        /// </summary>
        private static DateTime? ObservationDate(IEnumerable<OBX> group, string loinc)
        {
            string value = ObservationText(group, loinc);
            return value == null ? (DateTime?)null : ParseDate(value).DateTime;
        }

        //===========================
        //====. Helper methods 
        //===========================

        /// <summary>
        /// MSH-1 is the field separator itself, so field n of MSH sits at index n - 1.
        /// </summary>
        private MSH ParseMSH(string[] fields)
        {
            MSH msh = new MSH();
            msh.MSH03_SendingApplication = ParseDesignator(Item(fields, 2), Delimiter.ComponentDelimiter);
            msh.MSH04_SendingFacility = ParseDesignator(Item(fields, 3), Delimiter.ComponentDelimiter);
            msh.MSH05_ReceivingApplication = ParseDesignator(Item(fields, 4), Delimiter.ComponentDelimiter);
            msh.MSH06_ReceivingFacility = ParseDesignator(Item(fields, 5), Delimiter.ComponentDelimiter);
            msh.MSH07_DateTime = UtilityHelper.ParseHL7DateTimeString(Item(fields, 6));
            // MSH-9 is split into code, trigger event and structure. "RSP^K11^RSP_K11" gives RSP,
            // K11 and RSP_K11.
            string[] type = Components(Item(fields, 8), Delimiter.ComponentDelimiter);
            msh.MSH09_Type = new Msg() { Code = Item(type, 0), TriggerEvent = Item(type, 1), MsgStructure = Item(type, 2) };
            msh.MSH10_ControlId = Item(fields, 9);
            msh.MSH11_ProcessingId = Item(fields, 10);
            msh.MSH12_Version = Item(fields, 11);
            msh.MSH15_AcceptAckType = Item(fields, 14);
            msh.MSH16_AppAckType = Item(fields, 15);
            msh.MSH21_List = new List<EntityIdentifier>();
            // Each non-empty repetition of MSH-21 becomes one entity identifier, built from its
            // first four components.
            foreach (string repetition in Components(Item(fields, 20), Delimiter.RepeatDelimiter).Where(r => r.Length > 0))
            {
                string[] ei = Components(repetition, Delimiter.ComponentDelimiter);
                msh.MSH21_List.Add(new EntityIdentifier() { EntityId = Item(ei, 0), NamespaceId = Item(ei, 1), UniversalId = Item(ei, 2), UniversalIdType = Item(ei, 3) });
            }
            return msh;
        }

        /// <summary>
        /// Only ORC-1 and the first two components of ORC-3 are read.
        /// </summary>
        private ORC ParseORC(string[] fields)
        {
            ORC orc = new ORC();
            orc.ORC01_SequenceNo = Item(fields, 1);
            string[] filler = Components(Item(fields, 3), Delimiter.ComponentDelimiter);
            orc.ORC03_FillerOrderNumber = new EntityIdentifier() { EntityId = Item(filler, 0), NamespaceId = Item(filler, 1) };
            return orc;
        }

        private RXA ParseRXA(string[] fields)
        {
            RXA rxa = new RXA();
            rxa.RXA01_SubIdCounter = Item(fields, 1);
            rxa.RXA02_AdminSubIdCounter = Item(fields, 2);
            rxa.RXA03_AdminStartDate = ParseDate(Item(fields, 3));
            rxa.RXA05_AdminCode = ParseCE(Item(fields, 5));
            rxa.RXA06_AdminAmount = Item(fields, 6);
            rxa.RXA07_AdminUnits = ParseCE(Item(fields, 7));
            rxa.RXA09_AdminNotes = ParseCE(Item(fields, 9));
            // The facility designator is RXA-11's fourth component, split by subcomponent. With
            // fewer than four components, AdminLocation stays null.
            string[] location = Components(Item(fields, 11), Delimiter.ComponentDelimiter);
            if (location.Length > 3)
                rxa.RXA11_AdminLocation = new FacilityLocation() { UniversalIdType = ParseDesignator(location[3], Delimiter.SubComponentDelimiter) };
            rxa.RXA15_Substance = Item(fields, 15);
            rxa.RXA16_SubstanceExpirationDate = ParseDate(Item(fields, 16));
            rxa.RXA17_SubstanceManufacturer = ParseCE(Item(fields, 17));
            rxa.RXA18_RefusalReason = ParseCE(Item(fields, 18));
            rxa.RXA20_CompletionStatus = Item(fields, 20);
            rxa.RXA21_ActionCode = Item(fields, 21);
            return rxa;
        }

        /// <summary>
        /// The value is kept as a coded element whatever its type; a date or number is its Id.
        /// </summary>
        private OBX ParseOBX(string[] fields)
        {
            OBX obx = new OBX();
            obx.OBX01_SequenceNo = Item(fields, 1);
            obx.OBX02_ValueType = Item(fields, 2);
            obx.OBX03_ObservationType = ParseCE(Item(fields, 3));
            obx.OBX04_SubId = Item(fields, 4);
            obx.OBX05_ObservationValue = ParseCE(Item(fields, 5));
            obx.OBX11_ObsResultStatus = Item(fields, 11);
            obx.OBX14_ObservationDateTime = ParseDate(Item(fields, 14));
            obx.OBX17_ObsMethod = ParseCE(Item(fields, 17));
            return obx;
        }

        /// <summary>
        /// Empty repetitions are dropped, so an empty field gives an empty list, never null. The
        /// assigning authority (component 4) is split by subcomponent.
        /// </summary>
        private static List<PersonInfo> ParsePersonInfoList(string field)
        {
            return Components(field, Delimiter.RepeatDelimiter).Where(r => r.Length > 0).Select(r =>
            {
                string[] c = Components(r, Delimiter.ComponentDelimiter);
                return new PersonInfo() { PID31_Id = Item(c, 0), PID32_CheckDigit = Item(c, 1), PID33_CheckDigitScheme = Item(c, 2), PID34_AssignedAuthority = ParseDesignator(Item(c, 3), Delimiter.SubComponentDelimiter), PID35_IdTypeCode = Item(c, 4) };
            }).ToList();
        }

        private static List<PersonName> ParsePersonNameList(string field)
        {
            return Components(field, Delimiter.RepeatDelimiter).Where(r => r.Length > 0).Select(r =>
            {
                string[] c = Components(r, Delimiter.ComponentDelimiter);
                // Component 5 is skipped. Component 7 is the name type code.
                return new PersonName() { LastName = Item(c, 0), FirstName = Item(c, 1), SecondGivenName = Item(c, 2), Suffix = Item(c, 3), Prefix = Item(c, 4), TypeCode = Item(c, 6) };
            }).ToList();
        }

        private static Designator ParseDesignator(string value, string delimiter)
        {
            string[] c = Components(value, delimiter);
            return new Designator() { NamespaceId = Item(c, 0), UniversalId = Item(c, 1), UniversalIdType = Item(c, 2) };
        }

        /// <summary>
        /// The reverse of UtilityHelper.CE_Format: original text is the ninth component.
        /// </summary>
        private static CE ParseCE(string value)
        {
            // An empty field gives null rather than an empty CE, so callers check for null before
            // reading Id or Text.
            if (string.IsNullOrEmpty(value))
                return null;
            string[] c = Components(value, Delimiter.ComponentDelimiter);
            return new CE() { Id = Item(c, 0), Text = Item(c, 1), CodingSystem = Item(c, 2), AltId = Item(c, 3), AltText = Item(c, 4), AltCodingSystem = Item(c, 5), OriginalText = Item(c, 8) };
        }

        /// <summary>
        /// An empty or unreadable date gives a DateFormat with no date.
        /// </summary>
        private static DateFormat ParseDate(string value)
        {
            DateTime date = UtilityHelper.ParseHL7DateTimeString(value);
            // A DateTime.MinValue result is mapped to a null DateTime.
            return new DateFormat() { DateTime = date == DateTime.MinValue ? (DateTime?)null : date };
        }

        private static string[] Components(string value, string delimiter)
        {
            // null becomes an empty string, so Split returns one empty item. Only the delimiter's
            // first character is used.
            return (value ?? string.Empty).Split(delimiter[0]);
        }

        private static string Item(string[] items, int index)
        {
            // Returns null both past the end and for an empty item, so callers cannot tell an
            // absent field from an empty one.
            return index < items.Length && items[index].Length > 0 ? items[index] : null;
        }
    }
}
