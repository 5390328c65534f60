/*
 * Feeds a canned history-and-forecast reply through HistoryForecastResponseHL7Controller in three
 * stages. ParseResponseMesssage turns the raw segment text into a HistoryForecastResponse.
 * ParseAndView maps that into a HistoryViewModel holding the patient, the evaluated history and
 * the forecast. parseAndSave then stores the administered doses for the patient created through
 * DatabaseFixture. The first test walks all three stages and reads the stored rows back; the
 * second checks parsing alone on not-found, error, line-feed-separated and empty replies.
 */
using System;
using System.Linq;
using mileRel.Controller;
using mileRel.Model;
using Xunit;

namespace mileRel.Tests
{
    [Collection("Database")]
    public class HistoryForecastResponseTests
    {
        /// <summary>
        /// One reply with three ORC groups: two administered doses, each followed by its evaluation
        /// OBX rows, then a group whose RXA has CVX 998 and status NA and whose OBX rows carry the
        /// forecast. OBX-4 ties rows together by vaccine group: in the combination dose, sub-ID 1
        /// is the DTaP evaluation and sub-ID 2 the Hep B one.
        /// </summary>
        private static readonly string[] EvaluatedReply =
        {
            "MSH|^~\\&|CAIR|CAIR|Practice Expert EHR|SF-002291|20240301120000-0800||RSP^K11^RSP_K11|R1|P|2.5.1|||NE|NE|||||Z42^CDCPHINVS",
            "MSA|AA|20240301120000.123",
            "QAK|QT1|OK|Z44^Request Evaluated History and Forecast^HL70471",
            "QPD|Z44^Request Evaluated History and Forecast^HL70471|QT1|P1^^^NIST-MPI-1^MR|Doe^Jane^Q^^^^L||20150102|F",
            "PID|1||P1^^^NIST-MPI-1^MR||Doe^Jane^Q^^^^L||20150102|F",
            "ORC|RE||197023^CDC",
            "RXA|0|1|20150301||08^Hep B, adolescent or pediatric^CVX|0.5|mL^^UCUM||00^New immunization record^NIP001||^^^CAIR-SITE||||LOT1||MSD^Merck^MVX|||CP|A",
            "RXR|C28161^Intramuscular^NCIT",
            "OBX|1|CE|30956-7^Vaccine Type^LN|1|45^Hep B, unspecified formulation^CVX||||||F",
            "OBX|2|CE|59779-9^Immunization Schedule used^LN|1|VXC16^ACIP^CDCPHINVS||||||F",
            "OBX|3|ID|59781-5^Dose validity^LN|1|Y||||||F",
            "ORC|RE||197027^CDC",
            "RXA|0|1|20150501||110^DTaP-HepB-IPV^CVX|999|||01^Historical information - source unspecified^NIP001|||||||||||PA|A",
            "OBX|1|CE|30956-7^Vaccine Type^LN|1|107^DTaP^CVX||||||F",
            "OBX|2|ID|59781-5^Dose validity^LN|1|N||||||F",
            "OBX|3|CE|30982-3^Reason applied by forecast logic to project this vaccine^LN|1|VXC31^Too young^CDCPHINVS||||||F",
            "OBX|4|CE|30956-7^Vaccine Type^LN|2|45^Hep B, unspecified formulation^CVX||||||F",
            "OBX|5|ID|59781-5^Dose validity^LN|2|Y||||||F",
            "ORC|RE||9999^CDC",
            "RXA|0|1|20240301||998^No vaccine administered^CVX|999|||||||||||||NA",
            "OBX|1|CE|30956-7^Vaccine Type^LN|1|45^Hep B, unspecified formulation^CVX||||||F",
            "OBX|2|CE|59779-9^Immunization Schedule used^LN|1|VXC16^ACIP^CDCPHINVS||||||F",
            "OBX|3|NM|30973-2^Dose number in series^LN|1|3||||||F",
            "OBX|4|DT|30981-5^Earliest date to give^LN|1|20150329||||||F",
            "OBX|5|DT|30980-7^Date vaccine due^LN|1|20150401||||||F",
            "OBX|6|DT|59777-3^Latest date to give^LN|1|20350101||||||F",
            "OBX|7|CE|30956-7^Vaccine Type^LN|2|107^DTaP^CVX||||||F",
            "OBX|8|DT|30980-7^Date vaccine due^LN|2|20150701||||||F",
        };

        [Fact]
        public void EvaluatedReply_IsViewedAndStoredAsHistory()
        {
            // A fresh patient is stored with only the fixture defaults, so the rows checked at the
            // end belong to this test alone.
            string patId = DatabaseFixture.StorePatient(p => { }).PatId;
            HistoryForecastResponseHL7Controller controller = new HistoryForecastResponseHL7Controller(patId, "D1", "F1");

            // Segments are joined with carriage returns, the HL7 segment separator; the second
            // test repeats the parse with line feeds.
            HistoryForecastResponse response = controller.ParseResponseMesssage(string.Join("\r", EvaluatedReply));
            // MSH-21 is read as a list of entity identifiers, and the first component of
            // Z42^CDCPHINVS lands in EntityId.
            Assert.Equal(new[] { "Z42" }, response.MSH.MSH21_List.Select(m => m.EntityId));
            Assert.Equal("OK", response.QAK.QAK02_QueryResponseStatus);
            // Each ORC starts a package, so the three ORC segments give three packages: two doses
            // and the forecast group.
            Assert.Equal(3, response.PackageList.Count);

            HistoryViewModel model = controller.ParseAndView(response);
            // The patient comes from the reply's PID rather than from the stored patient: the
            // identifier is P1, not patId.
            Assert.Equal("P1", model.Patient.PatientIdentifier);
            // The name is rebuilt in given, middle, family order (Doe^Jane^Q gives "Jane Q Doe"),
            // and PID-7 20150102 becomes 01/02/2015.
            Assert.Equal("Jane Q Doe", model.Patient.PatientName);
            Assert.Equal("01/02/2015", model.Patient.DOB);
            Assert.Equal("F", model.Patient.Gender);

            // The third package gives no history entry; its OBX rows fill ImmunizationForecastList
            // instead.
            Assert.Equal(2, model.EvaluatedImmunizationHistoryList.Count);
            EvaluatedImmunizationHistory hepB = model.EvaluatedImmunizationHistoryList[0];
            // Name and code come from RXA-5 (08^Hep B, adolescent or pediatric^CVX), not from the
            // OBX vaccine type, which says 45.
            Assert.Equal("Hep B, adolescent or pediatric", hepB.VaccineAdministered);
            Assert.Equal("08", hepB.CVXCode);
            Assert.Equal(new DateTime(2015, 3, 1), hepB.DateAdministered);
            // RXA-20 "CP" is shown as "Complete", and "PA" on the second dose as "Partially
            // Administered".
            Assert.Equal("Complete", hepB.CompletionStatus);
            Assert.Equal("LOT1", hepB.LotNumber);
            Assert.Equal("Merck", hepB.ManufacturerName);
            Assert.Equal("0.5", hepB.Amount);
            // The site ID is read from the fourth component of RXA-11.
            Assert.Equal("CAIR-SITE", hepB.AdministeredAt.NamespaceId);
            // The three OBX rows of the first dose share sub-ID 1, so they merge into one
            // observation holding group, schedule and validity.
            EvaluatedImmunizationHistoryObservation hepBEvaluation = Assert.Single(hepB.evaluatedImmunizationHistoryObservationList);
            Assert.Equal("Hep B, unspecified formulation", hepBEvaluation.VaccineGroup);
            Assert.Equal("Y", hepBEvaluation.ValidDose);
            Assert.Equal("ACIP", hepBEvaluation.ImmunizationScheduleUsed);

            EvaluatedImmunizationHistory combination = model.EvaluatedImmunizationHistoryList[1];
            Assert.Equal("Partially Administered", combination.CompletionStatus);
            // Two sub-IDs give one observation per vaccine group, kept in reply order.
            Assert.Equal(new[] { "DTaP", "Hep B, unspecified formulation" }, combination.evaluatedImmunizationHistoryObservationList.Select(o => o.VaccineGroup));
            Assert.Equal("N", combination.evaluatedImmunizationHistoryObservationList[0].ValidDose);
            // The reason row (30982-3) has sub-ID 1, so its text lands on the DTaP observation.
            Assert.Equal("Too young", combination.evaluatedImmunizationHistoryObservationList[0].ValidityReason);

            Assert.Equal(2, model.ImmunizationForecastList.Count);
            ImmunizationForecast hepBForecast = model.ImmunizationForecastList[0];
            Assert.Equal("Hep B, unspecified formulation", hepBForecast.VaccineGroup);
            Assert.Equal("3", hepBForecast.DoseNumber);
            // DT values such as 20150329 become dates at midnight.
            Assert.Equal(new DateTime(2015, 3, 29), hepBForecast.EarliestDateToGive);
            Assert.Equal(new DateTime(2015, 4, 1), hepBForecast.DueDate);
            Assert.Equal(new DateTime(2035, 1, 1), hepBForecast.LatestDateToGive);
            Assert.Equal("ACIP", hepBForecast.ImmunizationScheduleUsed);
            Assert.Equal(new DateTime(2015, 7, 1), model.ImmunizationForecastList[1].DueDate);
            // Sub-ID 2 has no 30981-5 row, so its earliest date stays null rather than a default
            // date.
            Assert.Null(model.ImmunizationForecastList[1].EarliestDateToGive);

            controller.parseAndSave(model);
            // Viewing the stored reply again saves it again: the doses are not stored twice.
            new HistoryForecastResponseHL7Controller(patId, "D1", "F1").parseAndSave(model);
            using (Ehr_VcEntities context = DatabaseFixture.NewContext())
            {
                // A new context reads what reached the database; ordering by VaccinedDate puts the
                // 2015-03-01 dose first.
                var rows = context.mileRel.Where(c => c.PatId == patId).OrderBy(c => c.VaccinedDate).ToList();
                // Two rows after two saves: the forecast group adds none and the second save adds
                // no duplicates.
                Assert.Equal(new[] { "08", "110" }, rows.Select(r => r.CVXCode));
                Assert.All(rows, r => Assert.True(r.IsHistory));
                Assert.Equal(new DateTime(2015, 3, 1), rows[0].VaccinedDate);
                Assert.Equal("Hep B, adolescent or pediatric", rows[0].VaccineName);
                Assert.Equal("LOT1", rows[0].VaccineLotNumber);
            }
        }

        [Fact]
        public void RepliesWithoutHistory_AndOtherLineEnds()
        {
            HistoryForecastResponseHL7Controller controller = new HistoryForecastResponseHL7Controller("P1", "D1", "F1");

            // A not-found reply (QAK-2 NF) with no PID or ORC, separated by CR LF; all segments
            // are still read and the package list is empty.
            HistoryForecastResponse notFound = controller.ParseResponseMesssage(
                "MSH|^~\\&|CAIR|CAIR|||20240301||RSP^K11^RSP_K11|R2|P|2.5.1|||||||||Z34^CDCPHINVS\r\nMSA|AA|C1\r\nQAK|QT1|NF|Z44\r\nQPD|Z44|QT1|P1^^^NIST-MPI-1^MR\r\n");
            Assert.Equal("Z34", notFound.MSH.MSH21_List.Single().EntityId);
            Assert.Equal("NF", notFound.QAK.QAK02_QueryResponseStatus);
            Assert.Empty(notFound.PackageList);

            // An error reply: MSA-1 and QAK-2 are AE, and an ERR segment sits between MSA and QAK.
            HistoryForecastResponse error = controller.ParseResponseMesssage(
                "MSH|^~\\&|CAIR|CAIR|||20240301||RSP^K11^RSP_K11|R3|P|2.5.1|||||||||Z33^CDCPHINVS\rMSA|AE|C1\rERR||QPD^1^3|101^Required field missing^HL70357|E||||Patient identifier missing\rQAK|QT1|AE|Z44\r");
            Assert.Equal("AE", error.MSA.MSA01_AcknowledgmentCode);
            Assert.Equal("AE", error.QAK.QAK02_QueryResponseStatus);
            // ERR-3 is kept as the raw field text with its components still joined by ^.
            Assert.Equal("101^Required field missing^HL70357", error.ERR.ERR03_HL7ErrorCode);
            Assert.Equal("Patient identifier missing", error.ERR.ERR08_UserMessage);
            Assert.Empty(error.PackageList);

            // Line-feed separators give the same three packages, and the last keeps all eight OBX
            // rows.
            HistoryForecastResponse lineFeeds = controller.ParseResponseMesssage(string.Join("\n", EvaluatedReply));
            Assert.Equal(3, lineFeeds.PackageList.Count);
            Assert.Equal(8, lineFeeds.PackageList[2].ObxList.Count);

            // An empty string gives no MSH and an empty, non-null package list rather than an
            // exception.
            HistoryForecastResponse empty = controller.ParseResponseMesssage("");
            Assert.Null(empty.MSH);
            Assert.Empty(empty.PackageList);
        }
    }
}
