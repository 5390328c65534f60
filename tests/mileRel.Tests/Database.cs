using System;
using SqlServerStandIn;
using talriraCm_ConnStr;
using Xunit;

namespace mileRel.Tests
{
    /// <summary>
    /// A fresh database behind the SQL Server stand-in, shared by the tests that store data;
    /// they run one at a time and each uses its own patient ids.
    /// </summary>
    public class DatabaseFixture
    {
        public const string MetaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";

        public DatabaseFixture()
        {
            SqlServer.Install();
            SqlServer.CreateDatabase(ConnStr.ConnectionString, "ModelEhr_Vc.sql");
        }

        public static Ehr_VcEntities NewContext()
        {
            return new Ehr_VcEntities(ConnStr.EFConnectionString(MetaData));
        }

        public static string NewId()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// Stores a patient, Jane Q Doe born 2015-01-02, with what the test fills in.
        /// </summary>
        public static talriraPat StorePatient(Action<talriraPat> fill)
        {
            talriraPat patient = talriraPat.CreatexrxPat(Guid.NewGuid(), NewId(), "Doe");
            patient.FirstName = "Jane";
            patient.Mi = "Q";
            patient.Birthdate = new DateTime(2015, 1, 2);
            patient.Sex = "F";
            fill(patient);
            using (Ehr_VcEntities context = NewContext())
            {
                context.talriraPats.AddObject(patient);
                context.SaveChanges();
            }
            return patient;
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
