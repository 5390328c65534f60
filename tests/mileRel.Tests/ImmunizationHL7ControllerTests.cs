/*
 * Builds VXU messages with ImmunizationHL7Controller from vaccination and observation rows stored
 * for a fresh patient. The result is split into segments and fields so each value can be checked
 * by position. Generate builds the controller with fixed routing values from AddInfo, a registry
 * settings object and the small CodeSets list, which supplies display texts for codes. The tests
 * cover which stored records are sent and in what order, refusals and historical doses,
 * user-recorded observations, and how registry settings fill PD1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mileRel.CodeSetServiceReference;
using mileRel.Controller;
using mileRel.Model;
using mileRel.Model.ProcessHL7Message;
using Xunit;

namespace mileRel.Tests
{
    [Collection("Database")]
    public class ImmunizationHL7ControllerTests
    {
        /// <summary>
        /// Display texts come only from this list: CVX 20 is written as DTaP although the row's
        /// VaccineName is "Vaccine 20", and a code missing here, such as funding source VXC51, gets
        /// an empty text component.
        /// </summary>
        private static readonly List<VcCodeSet> CodeSets = new List<VcCodeSet>
        {
            new VcCodeSet { CodeType = "CVX", Code = "08", CodeText = "Hep B, adolescent or pediatric" },
            new VcCodeSet { CodeType = "CVX", Code = "20", CodeText = "DTaP" },
            new VcCodeSet { CodeType = "HL70064", Code = "V02", CodeText = "VFC eligible - Medicaid/Medicaid Managed Care" },
            new VcCodeSet { CodeType = "HL70215", Code = "02", CodeText = "Reminder/Recall - any method" },
        };

        // As RegisteryEditForm.CollectImmunizationAdditionalInfo fills it.
        private static ImmunizationAdditionalInfo AddInfo()
        {
            // SendingFacility, ReceivingApplication and ReceivingFacility fill MSH-4 to MSH-6,
            // ControlId is MSH-10 as given, and CairSiteId ends MSH-22.
            return new ImmunizationAdditionalInfo { SendingFacility = "SF-1", ReceivingApplication = "CAIR", ReceivingFacility = "CAIRLO", ControlId = "20240301120000.123", CairSiteId = "100-1", UseOID = "Y" };
        }

        /// <summary>
        /// enteredOrder is the minute of EnteredDate (9:01, 9:02, ...), which fixes the order
        /// records are sent in whatever order they were stored.
        /// </summary>
        private static Ehr_Vc Vaccination(string patId, string cvx, int enteredOrder)
        {
            return new Ehr_Vc
            {
                RecNo = Guid.NewGuid(), PatId = patId, VaccineName = "Vaccine " + cvx, CVXCode = cvx, VaccineIsSelected = true,
                VaccinedDate = new DateTime(2024, 3, 1), EnteredDate = new DateTime(2024, 3, 1, 9, enteredOrder, 0)
            };
        }

        /// <summary>
        /// Everything goes into one context and is committed by a single SaveChanges; any object
        /// that is not an Ehr_Vc is cast to mileRelObservation.
        /// </summary>
        private static void Store(params object[] rows)
        {
            using (Ehr_VcEntities context = DatabaseFixture.NewContext())
            {
                foreach (object row in rows)
                {
                    if (row is Ehr_Vc) context.mileRel.AddObject((Ehr_Vc)row);
                    else context.mileRelObservation.AddObject((mileRelObservation)row);
                }
                context.SaveChanges();
            }
        }

        private static List<string[]> Generate(string patId, RegistryAdditionalInfo registryInfo)
        {
            // A new controller on each call reads the rows stored at that moment.
            ImmunizationHL7Controller controller = new ImmunizationHL7Controller(patId, string.Empty, "F1", "U1", DateTime.Today, AddInfo(), registryInfo, CodeSets);
            string message = controller.GenerateImmunzationHL7();
            // The message ends with a carriage return after its last segment. That return is
            // trimmed before splitting so no empty segment appears. In each array, index 0 is the
            // segment name and index n is field n, except in MSH, where the separator counts as
            // field 1, so msh[n] is MSH-(n+1).
            Assert.EndsWith("\r", message);
            return message.TrimEnd('\r').Split('\r').Select(s => s.Split('|')).ToList();
        }

        private static RegistryAdditionalInfo NoRegistrySettings()
        {
            // Only the protection indicator is set; the PD1 test shows this yields PD1-12 "N" and
            // nothing more.
            return new RegistryAdditionalInfo { ProtectionIndicator = "N" };
        }

        [Fact]
        public void Vxu_ReportsThePendingVaccinations()
        {
            // These patient fields feed PID-11 and PID-13, checked below.
            string patId = DatabaseFixture.StorePatient(p => { p.Addr = "1 Main St"; p.City = "Town"; p.State = "CA"; p.Zip = "90001"; p.Phone = "555-123-4567"; }).PatId;
            Ehr_Vc hepB = Vaccination(patId, "08", 1);
            hepB.AdministeredAmount = "0.5";
            hepB.AdministeredUnits = "mL";
            hepB.Route = "C28161";
            hepB.PatSite = "LA";
            hepB.VaccineLotNumber = "LOT1";
            hepB.ExpirationDate = new DateTime(2025, 1, 31);
            hepB.ManufacturerCode = "MSD";
            hepB.VaccineManufacturer = "Merck";
            hepB.VaccineEligibility = "V02";
            hepB.FundSource = "VXC51";
            hepB.VisDate = new DateTime(2023, 8, 6);
            // dtap sets no amount, lot, site or eligibility.
            Ehr_Vc dtap = Vaccination(patId, "20", 2);
            // As VcAddEditForm maps the picked route.
            dtap.Route = new VaccineHelper().GetRouteCode("Other/Miscellaneous");
            mileRelObservation doseNumber = new mileRelObservation { RecNo = Guid.NewGuid(), VcRecNo = dtap.RecNo, ObsLoincCode = "30973-2", ObsValueCode = "1" };
            // The removed, already submitted and history records are stored but must not appear in
            // the message.
            Ehr_Vc removed = Vaccination(patId, "03", 3);
            removed.RemovedDate = DateTime.Now;
            Ehr_Vc submitted = Vaccination(patId, "10", 4);
            submitted.IsSubmittedToRegistry = true;
            Ehr_Vc history = Vaccination(patId, "21", 5);
            history.IsHistory = true;
            // dtap is stored first, yet hepB's earlier EnteredDate puts it first in the message.
            Store(dtap, hepB, removed, submitted, history, doseNumber);

            List<string[]> segments = Generate(patId, NoRegistrySettings());

            // Only the two pending records are sent: hepB with RXR and five OBX rows, then dtap
            // with RXR and one OBX.
            Assert.Equal(new[] { "MSH", "PID", "PD1", "ORC", "RXA", "RXR", "OBX", "OBX", "OBX", "OBX", "OBX", "ORC", "RXA", "RXR", "OBX" }, segments.Select(s => s[0]));
            string[] msh = segments[0];
            Assert.Equal("SF-1", msh[3]);
            Assert.Equal("CAIR", msh[4]);
            Assert.Equal("CAIRLO", msh[5]);
            Assert.Equal("VXU^V04^VXU_V04", msh[8]);
            Assert.Equal("20240301120000.123", msh[9]);
            Assert.Equal("Z22^CDCPHINVS", msh[20]);
            Assert.Equal("SF-1^^^^^NIST-AA-IZ-1^XX^^^100-1", msh[21]);
            // MSH-23 nests the universal ID and its type in & subcomponents inside the fourth
            // component.
            Assert.Equal("CAIR^^^^^NIST-AA-IZ-1&2.16.840.1.113883.3.72.5.40.9&ISO^XX^^^CAIRLO", msh[22]);

            string[] pid = segments[1];
            // PID-3 carries patId with its assigning authority and MR type.
            Assert.Equal(patId + "^^^NIST-MPI-1^MR", pid[3]);
            Assert.Equal("Doe^Jane^Q^^^^L", pid[5]);
            Assert.Equal("20150102", pid[7]);
            Assert.Equal("F", pid[8]);
            Assert.Equal("1 Main St^^Town^CA^90001^^P", pid[11]);
            // The stored phone is split into area code 555 and local number 1234567 in components
            // 6 and 7.
            Assert.Equal("^PRN^PH^^^555^1234567", pid[13]);

            Assert.Equal("RE", segments[3][1]);
            // ORC-3 carries the record's RecNo as the filler order number.
            Assert.Equal(hepB.RecNo + "^Practice Expert EHR", segments[3][3]);
            string[] rxa = segments[4];
            Assert.Equal("20240301", rxa[3]);
            Assert.Equal("08^Hep B, adolescent or pediatric^CVX", rxa[5]);
            Assert.Equal("0.5", rxa[6]);
            // Units gain a text from the code: mL becomes mL^MilliLiter^UCUM.
            Assert.Equal("mL^MilliLiter^UCUM", rxa[7]);
            // hepB sets no AdministrationNotes and still gets code 00.
            Assert.Equal("00^New immunization record^NIP001", rxa[9]);
            Assert.Equal("LOT1", rxa[15]);
            Assert.Equal("20250131", rxa[16]);
            Assert.Equal("MSD^Merck^MVX", rxa[17]);
            Assert.Equal("CP", rxa[20]);
            Assert.Equal("A", rxa[21]);
            // Route and site gain texts: C28161 becomes Intramuscular and LA becomes Left Arm.
            Assert.Equal("RXR|C28161^Intramuscular^NCIT|LA^Left Arm^HL70163", string.Join("|", segments[5]));
            // Eligibility V02 gives OBX 1 with its CodeSets text, the vaccination date in OBX-14
            // and the VXC40 method in OBX-17. Funding VXC51 gives OBX 2. OBX-4 then counts groups
            // 1, 2 and 3, the last holding the vaccine type and both VIS dates.
            Assert.Equal("OBX|1|CE|64994-7^Vaccine funding program eligibility category^LN|1|V02^VFC eligible - Medicaid/Medicaid Managed Care^HL70064||||||F|||20240301|||VXC40^Eligibility captured at the immunization level^CDCPHINVS", string.Join("|", segments[6]));
            Assert.Equal("OBX|2|CE|30963-3^Vaccine funding source^LN|2|VXC51^^CDCPHINVS||||||F|||20240301", string.Join("|", segments[7]));
            Assert.Equal("OBX|3|CE|30956-7^Vaccine Type^LN|3|08^Hep B, adolescent or pediatric^CVX||||||F", string.Join("|", segments[8]));
            // The published date comes from VisDate; the presented date is the vaccination date,
            // 2024-03-01.
            Assert.Equal("OBX|4|TS|29768-9^Date vaccine information statement published^LN|3|20230806||||||F", string.Join("|", segments[9]));
            Assert.Equal("OBX|5|TS|29769-7^Date vaccine information statement presented^LN|3|20240301||||||F", string.Join("|", segments[10]));

            Assert.Equal(dtap.RecNo + "^Practice Expert EHR", segments[11][3]);
            Assert.Equal("20^DTaP^CVX", segments[12][5]);
            // With no AdministeredAmount, RXA-6 is written as 999.
            Assert.Equal("999", segments[12][6]);
            // GetRouteCode maps the picked name to C38290, which is written with that name as its
            // text.
            Assert.Equal("RXR|C38290^Other/Miscellaneous^NCIT", string.Join("|", segments[13]));
            // OBX numbering restarts at 1 for dtap, whose only OBX is the stored dose-number
            // observation.
            Assert.Equal("OBX|1|NM|30973-2^Dose number in series^LN|1|1||||||F", string.Join("|", segments[14]));
        }

        [Fact]
        public void Vxu_SendsRefusalsAndHistoricalRecords()
        {
            string patId = DatabaseFixture.StorePatient(p => { }).PatId;
            Ehr_Vc declined = Vaccination(patId, "08", 1);
            // A refusal: RXA-18 carries the reason under code 00 in NIP002, RXA-20 is RE, RXA-9
            // stays empty and RXA-6 is 999.
            declined.Declined = true;
            declined.DeclinedReason = "Parental decision";
            declined.Route = "C28161";
            declined.VaccineEligibility = "V02";
            Ehr_Vc historical = Vaccination(patId, "20", 2);
            // This notes text maps RXA-9 to code 01.
            historical.AdministrationNotes = "Historical information - source unspecified";
            historical.VaccineEligibility = "V02";
            Store(declined, historical);

            List<string[]> segments = Generate(patId, NoRegistrySettings());

            // Neither reports eligibility, and the refusal has no route.
            Assert.Equal(new[] { "MSH", "PID", "PD1", "ORC", "RXA", "ORC", "RXA" }, segments.Select(s => s[0]));
            string[] refusal = segments[4];
            Assert.Equal("999", refusal[6]);
            Assert.Equal("", refusal[9]);
            Assert.Equal("00^Parental decision^NIP002", refusal[18]);
            Assert.Equal("RE", refusal[20]);
            string[] history = segments[6];
            Assert.Equal("999", history[6]);
            Assert.Equal("01^Historical information - source unspecified^NIP001", history[9]);
            Assert.Equal("CP", history[20]);
        }

        [Fact]
        public void Vxu_WritesTheRecordedObservations()
        {
            string patId = DatabaseFixture.StorePatient(p => { }).PatId;
            Ehr_Vc vc = Vaccination(patId, "20", 1);
            vc.AdministrationNotes = "New immunization record";
            // As FormAddEditObservation stores a coded value with its method, and a VIS.
            mileRelObservation coded = new mileRelObservation { RecNo = Guid.NewGuid(), VcRecNo = vc.RecNo, ObsLoincCode = "64994-7", ObsValueCodeType = "HL70064", ObsValueCode = "V02", ObsMethodCode = "VXC40", ObsDateTime = new DateTime(2024, 3, 1) };
            mileRelObservation vis = new mileRelObservation { RecNo = Guid.NewGuid(), VcRecNo = vc.RecNo, CVX = "20", PublishedDateTime = new DateTime(2021, 8, 6), PresentedDateTime = new DateTime(2024, 3, 1) };
            Store(vc, coded, vis);

            // The rows come in no set order: each OBX is compared without OBX-1 (sequence) and OBX-4 (group).
            List<string[]> obx = Generate(patId, NoRegistrySettings()).Where(f => f[0] == "OBX").ToList();
            // Here the method VXC40 is written with no text, unlike the eligibility OBX of the
            // first test.
            Assert.Equal(new[]
            {
                "OBX|CE|30956-7^Vaccine Type^LN|20^DTaP^CVX||||||F",
                "OBX|CE|64994-7^Vaccine funding program eligibility category^LN|V02^VFC eligible - Medicaid/Medicaid Managed Care^HL70064||||||F|||20240301|||VXC40^^CDCPHINVS",
                "OBX|TS|29768-9^Date vaccine information statement published^LN|20210806||||||F",
                "OBX|TS|29769-7^Date vaccine information statement presented^LN|20240301||||||F",
            }, obx.Select(f => string.Join("|", f.Where((value, index) => index != 1 && index != 4))).OrderBy(l => l, StringComparer.Ordinal));
            // The VIS observations form one group, the coded value another.
            string visGroup = obx.Single(f => f[3].StartsWith("30956-7"))[4];
            // The fields starting with 2976 are the two VIS date rows.
            Assert.All(obx.Where(f => f[3].StartsWith("2976")), f => Assert.Equal(visGroup, f[4]));
            Assert.NotEqual(visGroup, obx.Single(f => f[3].StartsWith("64994-7"))[4]);
        }

        [Fact]
        public void Vxu_CarriesTheRegistrySettingsInPD1()
        {
            string patId = DatabaseFixture.StorePatient(p => { }).PatId;
            RegistryAdditionalInfo set = new RegistryAdditionalInfo
            {
                RegistryStatus = "A", RegistryStatusDateTime = new DateTime(2024, 1, 1),
                PublicityCode = "02", PublicityCodeDateTime = new DateTime(2024, 1, 2),
                ProtectionIndicator = "Y", ProtectionIndicatorDateTime = new DateTime(2024, 1, 5)
            };

            // Publicity code goes to PD1-11 with its CodeSets text. The protection indicator and
            // its date go to PD1-12 and 13, registry status and its date to PD1-16 and 17, and the
            // publicity date to PD1-18, all as dates without time.
            Assert.Equal("PD1|||||||||||02^Reminder/Recall - any method^HL70215|Y|20240105|||A|20240101|20240102", string.Join("|", Generate(patId, set)[2]));
            // Trailing empty fields are not written, so PD1 ends at field 12.
            Assert.Equal("PD1||||||||||||N", string.Join("|", Generate(patId, NoRegistrySettings())[2]));
        }
    }
}
