/*
 * Parses the command line into a mode word and name=value pairs, builds the window for that mode,
 * and shows it modally under a new WPF Application. It returns 0 after the window closes, or 1
 * with the usage text on standard error when the mode is missing or unknown. Only the report mode
 * reads the database here: it loads the patient, facility, doctor and vaccinations, flattens them
 * into a one-table DataSet and hands that to the report window. The other windows get only strings
 * and the visit date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows;
using mileRel;

namespace ImmunizationHost
{
    /// <summary>
    /// Opens the module window named on the command line, for the patient, doctor, facility, user
    /// and visit date given as name=value, as the health-record program does. App.config holds what
    /// the program provides: the database, the settings of its libraries and the service endpoints.
    /// </summary>
    public static class Program
    {
        private const string Usage = "ImmunizationHost list|manufacturers|codes|vaccination|registry|sent|report "
            + "[patId=..] [dctId=..] [fclId=..] [userId=..] [visitDate=yyyy-MM-dd] [age=..] [vaccineType=..] [print]";
        private const string Metadata = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";

        [STAThread]
        public static int Main(string[] args)
        {
            // The first argument is the mode, so pairs start at the second. The split limit of 2
            // keeps any later '=' inside the value. A bare word such as print becomes a key with
            // an empty value. A name given twice makes ToDictionary throw before any window opens.
            Dictionary<string, string> given = args.Skip(1).Select(a => a.Split(new char[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : string.Empty);
            // An absent name yields an empty string, not null, so every constructor receives
            // strings.
            Func<string, string> arg = name => given.ContainsKey(name) ? given[name] : string.Empty;
            // Without visitDate the visit is today. A value DateTime.Parse cannot read throws
            // here.
            DateTime? visitDate = given.ContainsKey("visitDate") ? DateTime.Parse(given["visitDate"]) : DateTime.Today;

            Window window;
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "list":
                    window = new FormMain() { talriraVaccineType = arg("vaccineType") };
                    break;
                case "manufacturers":
                    window = new FormManufacturer();
                    break;
                case "codes":
                    window = new AddImmunizationCodes();
                    break;
                case "vaccination":
                    window = new VcAddEditForm(arg("patId"), Guid.Empty, true, arg("age"), visitDate, arg("vaccineType"), arg("dctId"), arg("fclId"), arg("userId"));
                    break;
                case "registry":
                    window = new RegisteryEditForm(arg("patId"), arg("dctId"), arg("fclId"), arg("userId"), visitDate);
                    break;
                case "sent":
                    window = new SentToRegistryListForm();
                    break;
                case "report":
                    // view is false whenever the key print is present, whatever its value. So
                    // "report patId=.. print=no" still opens the print dialog.
                    window = Report(arg("patId"), arg("dctId"), arg("fclId"), !given.ContainsKey("print"));
                    break;
                default:
                    Console.Error.WriteLine(Usage);
                    return 1;
            }

            // The windows are dialogs: some set DialogResult when they close.
            new Application();
            // The dialog's result is not read: the exit code is 0 whatever the window sets.
            window.ShowDialog();
            return 0;
        }

        /// <summary>
        /// The vaccine report of a patient: a row of ReportData's columns for each stored, not removed
        /// vaccination, headed by the facility and the doctor. Without view it opens the print dialog.
        /// </summary>
        private static Window Report(string patId, string dctId, string fclId, bool view)
        {
            // The context is disposed when Report returns. The window receives only the DataSet
            // and strings built inside this block.
            using (Ehr_VcEntities context = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(Metadata)))
            {
                // First throws when no patient or facility matches. The doctor below uses
                // FirstOrDefault, so an unknown dctId only leaves provider null.
                talriraPat pat = context.talriraPats.First(p => p.PatId == patId);
                talriraFcl fcl = context.talriraFcls.First(f => f.FclId == fclId);
                string provider = context.CreateObjectSet<talriraDct>("talriraDcts").Where(d => d.DctId == dctId).Select(d => d.FullName).FirstOrDefault();
                // Filtering and ordering by VaccinedDate run in the query. After ToList the
                // projection runs in memory on loaded rows, mixing the patient's fields into each
                // row.
                List<ReportData> rows = context.mileRel.Where(v => v.PatId == patId && v.RemovedDate == null)
                    .OrderBy(v => v.VaccinedDate).ToList().Select(v => new ReportData
                    {
                        PatId = pat.PatId, ParentId = pat.ParentId, Birthdate = pat.Birthdate, PatName = pat.PatName, Dct = v.DctId,
                        VaccineNo = v.VaccineNo, VaccineName = v.VaccineName, VaccinedDate = v.VaccinedDate, PatAge = v.PatAge,
                        PatSite = v.PatSite, FundSource = v.FundSource, VaccineManufacturer = v.VaccineManufacturer,
                        VaccineLotNumber = v.VaccineLotNumber, ExpirationDate = v.ExpirationDate, PublishedDate = v.PublishedDate,
                        ProvidedDate = v.ProvidedDate, AdminInitials = v.AdminInitials, ParentInitials = v.ParentInitials,
                        ResultPositive = v.ResultPositive.ToString()
                    }).ToList();

                // The same property array orders both the columns and each row's values, so every
                // value lands in its own column.
                PropertyInfo[] columns = typeof(ReportData).GetProperties();
                DataTable table = new DataTable();
                foreach (PropertyInfo column in columns)
                    table.Columns.Add(column.Name, Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType);
                foreach (ReportData row in rows)
                    table.Rows.Add(columns.Select(c => c.GetValue(row, null) ?? DBNull.Value).ToArray());
                DataSet ds = new DataSet();
                ds.Tables.Add(table);

                // The facility's address line is "City, State Zip" and the phone line is "Phone /
                // Fax". For example, City Springfield, State IL and Zip 62701 give "Springfield,
                // IL 62701".
                return new report(ds, fcl.FclDesc, provider, fcl.Addr, fcl.City + ", " + fcl.State + " " + fcl.Zip,
                    fcl.Phone + " / " + fcl.Fax, view);
            }
        }
    }
}
