/*
 * Checks the history and forecast query message built for a patient stored in the shared test
 * database. QueryFor asks the controller for the data and then for the message text, and both
 * tests read that text as segments split on carriage returns and fields split on the field
 * separator. The first test fills every patient field and checks MSH, QPD and RCP field by field;
 * the second checks the QPD that comes from a patient with parts missing.
 */
using System;
using mileRel.Controller;
using Xunit;

namespace mileRel.Tests
{
    [Collection("Database")]
    public class HistoryForecastQueryTests
    {
        private static string[] QueryFor(string patId, string fclId)
        {
            HistoryForecastQryHL7Controller controller = new HistoryForecastQryHL7Controller(patId, "D1", fclId);
            string message = controller.GetHistoryForecastQryMesssage(controller.GetHistoryForecastQryData());
            // The message must end with a segment terminator; trimming it before the split keeps
            // the last element from being an empty string, so three segments give exactly three
            // elements.
            Assert.EndsWith("\r", message);
            return message.TrimEnd('\r').Split('\r');
        }

        private static string[] Fields(string segment)
        {
            // Element 0 is the segment name, so index n is field n; in MSH the separator itself is
            // MSH-1, so msh[1] holds MSH-2 and msh[8] holds MSH-9.
            return segment.Split('|');
        }

        [Fact]
        public void Query_CarriesTheStoredPatient()
        {
            string fclId = DatabaseFixture.NewId();
            using (Ehr_VcEntities context = DatabaseFixture.NewContext())
            {
                context.talriraFcls.AddObject(talriraFcl.CreatexrxFcl(Guid.NewGuid(), fclId));
                context.SaveChanges();
            }
            talriraPat patient = DatabaseFixture.StorePatient(p =>
            {
                p.MiddleName = "Quinn";
                p.Addr = "1 Main St";
                p.Addr2 = "Apt 2";
                p.City = "Town";
                p.State = "CA";
                p.Zip = "90001";
                p.Country = "USA";
                p.Phone = "(555) 123-4567";
                p.MotherMaidenName = "Smith";
                p.MultipleBirth = "Y";
                p.BirthOrder = "2";
            });

            string[] segments = QueryFor(patient.PatId, fclId);

            Assert.Equal(3, segments.Length);
            string[] msh = Fields(segments[0]);
            Assert.Equal("MSH", msh[0]);
            Assert.Equal("^~\\&", msh[1]);
            Assert.Equal("QBP^Q11^QBP_Q11", msh[8]);
            Assert.Equal("2.5.1", msh[11]);
            Assert.Equal("Z44^CDCPHINVS", msh[20]);

            string[] qpd = Fields(segments[1]);
            Assert.Equal("QPD", qpd[0]);
            Assert.Equal("Z44^Request Evaluated History and Forecast^HL70471", qpd[1]);
            Assert.Equal(patient.PatId + "^^^NIST-MPI-1^MR", qpd[3]);
            Assert.Equal("Doe^Jane^Quinn^^^^L", qpd[4]);
            Assert.Equal("Smith^^^^^^M", qpd[5]);
            Assert.Equal("20150102", qpd[6]);
            Assert.Equal("F", qpd[7]);
            Assert.Equal("1 Main St^Apt 2^Town^CA^90001^USA^P", qpd[8]);
            // The stored phone (555) 123-4567 is expected split into the area code 555 and the
            // local number 1234567, with its punctuation gone.
            Assert.Equal("^PRN^PH^^^555^1234567", qpd[9]);
            Assert.Equal("Y", qpd[10]);
            Assert.Equal("2", qpd[11]);

            Assert.Equal("RCP|I|1^RD&Records&HL70126", segments[2]);
        }

        [Fact]
        public void Query_LeavesOutWhatThePatientLacks()
        {
            talriraPat noPhone = DatabaseFixture.StorePatient(p => p.City = "Town");
            string[] qpd = Fields(QueryFor(noPhone.PatId, "none")[1]);
            // No maiden name keeps QPD-5 as an empty field; no phone and nothing after it ends the segment.
            Assert.Equal("", qpd[5]);
            Assert.Equal("^^Town^^^^P", qpd[8]);
            Assert.Equal(9, qpd.Length);
            Assert.Equal("Doe^Jane^Q^^^^L", qpd[4]);

            talriraPat shortPhone = DatabaseFixture.StorePatient(p => { p.Phone = "123-4567"; p.BirthOrder = "1"; });
            qpd = Fields(QueryFor(shortPhone.PatId, "none")[1]);
            // This patient has no address fields at all, so QPD-8 is empty; the phone 123-4567 has
            // no area code and leaves QPD-9 empty.
            Assert.Equal("", qpd[8]);
            Assert.Equal("", qpd[9]);
            Assert.Equal("1", qpd[11]);
        }
    }
}
