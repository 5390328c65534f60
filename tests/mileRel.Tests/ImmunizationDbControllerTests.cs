/*
 * Exercises ImmunizationDbController against the database through short-lived contexts from
 * DatabaseFixture. Each step runs in its own using block, so the next step reads back what was
 * committed. The first test records a vaccination with observations, then revises it the way the
 * edit window does: delete the old observations, mark the old record removed, add a new record and
 * reattach the loaded observations to it. The second test checks that a failed insert comes back
 * as false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mileRel.Controller;
using Xunit;

namespace mileRel.Tests
{
    [Collection("Database")]
    public class ImmunizationDbControllerTests
    {
        /// <summary>
        /// Each call gives a new Guid key; callers change CVXCode for a revision or RecNo to force
        /// a key clash.
        /// </summary>
        private static Ehr_Vc NewVaccination(string patId)
        {
            // As VcAddEditForm.CollectAllInfo fills a new record.
            return new Ehr_Vc { RecNo = Guid.NewGuid(), PatId = patId, VaccineName = "Hep B, adolescent or pediatric", CVXCode = "08", EnteredDate = DateTime.Now, VaccineIsSelected = true };
        }

        [Fact]
        public void RecordAndReviseAVaccination()
        {
            string patId = DatabaseFixture.StorePatient(p => { }).PatId;
            Guid oldRecNo;
            using (Ehr_VcEntities context = DatabaseFixture.NewContext())
            {
                ImmunizationDbController controller = new ImmunizationDbController(context);
                Ehr_Vc vc = NewVaccination(patId);
                Assert.True(controller.AddEhr_Vc(vc));
                oldRecNo = vc.RecNo;
                List<mileRelObservation> obsList = new List<mileRelObservation>
                {
                    new mileRelObservation { RecNo = Guid.NewGuid(), ObsLoincCode = "64994-7", ObsValueCodeType = "CDCPHINVS", ObsValueCode = "V02" },
                    new mileRelObservation { RecNo = Guid.NewGuid(), ObsLoincCode = "30956-7", ObsValueCodeType = "CVX", ObsValueCode = "45" },
                };
                // Observations point at their vaccination through VcRecNo, which must hold the key
                // of the record just added.
                foreach (mileRelObservation item in obsList)
                    item.VcRecNo = vc.RecNo;
                Assert.True(controller.AddVcObservationList(obsList));
            }

            Guid newRecNo;
            using (Ehr_VcEntities context = DatabaseFixture.NewContext())
            {
                // The window reopened on the record: load, then save a revision.
                ImmunizationDbController controller = new ImmunizationDbController(context);
                Assert.Equal("Doe", controller.GetPatInfo(patId).LastName);
                Ehr_Vc vc = controller.GetVcInfo(oldRecNo);
                Assert.Equal("08", vc.CVXCode);
                List<mileRelObservation> obsList = controller.GetVcObservationList(oldRecNo);
                // Observations come back in no fixed order, so the codes are sorted before
                // comparing.
                Assert.Equal(new[] { "30956-7", "64994-7" }, obsList.Select(o => o.ObsLoincCode).OrderBy(c => c));

                // && stops at the first false, so the record is marked removed only after its
                // observations were deleted.
                Assert.True(controller.DeleteVcObservationList(vc.RecNo) && controller.SetEhr_VcAsRemoved(vc));
                Ehr_Vc revised = NewVaccination(patId);
                revised.CVXCode = "45";
                Assert.True(controller.AddEhr_Vc(revised));
                newRecNo = revised.RecNo;
                // The observations keep their own RecNo values; since the old rows were just
                // deleted, re-adding them with the new VcRecNo attaches them only to the revision.
                foreach (mileRelObservation item in obsList)
                    item.VcRecNo = revised.RecNo;
                Assert.True(controller.AddVcObservationList(obsList));
            }

            using (Ehr_VcEntities context = DatabaseFixture.NewContext())
            {
                ImmunizationDbController controller = new ImmunizationDbController(context);
                // The old record stays in the table with a RemovedDate, which is why the patient
                // has two rows below.
                Assert.NotNull(controller.GetVcInfo(oldRecNo).RemovedDate);
                Assert.Empty(controller.GetVcObservationList(oldRecNo));
                Ehr_Vc revised = controller.GetVcInfo(newRecNo);
                Assert.Null(revised.RemovedDate);
                Assert.Equal("45", revised.CVXCode);
                Assert.Equal(2, controller.GetVcObservationList(newRecNo).Count);
                Assert.Equal(2, context.mileRel.Count(c => c.PatId == patId));
            }
        }

        [Fact]
        public void FailedSave_GivesFalse()
        {
            string patId = DatabaseFixture.StorePatient(p => { }).PatId;
            Ehr_Vc stored = NewVaccination(patId);
            using (Ehr_VcEntities context = DatabaseFixture.NewContext())
                Assert.True(new ImmunizationDbController(context).AddEhr_Vc(stored));

            using (Ehr_VcEntities context = DatabaseFixture.NewContext())
            {
                Ehr_Vc sameKey = NewVaccination(patId);
                // Reusing the stored RecNo makes the insert clash with the existing key, and
                // AddEhr_Vc reports this as false.
                sameKey.RecNo = stored.RecNo;
                Assert.False(new ImmunizationDbController(context).AddEhr_Vc(sameKey));
            }
        }
    }
}
