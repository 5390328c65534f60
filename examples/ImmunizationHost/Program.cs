using System;
using System.Collections.Generic;
using System.Linq;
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
        private const string Usage = "ImmunizationHost list|manufacturers|codes|vaccination|registry|sent "
            + "[patId=..] [dctId=..] [fclId=..] [userId=..] [visitDate=yyyy-MM-dd] [age=..] [vaccineType=..]";

        [STAThread]
        public static int Main(string[] args)
        {
            Dictionary<string, string> given = args.Skip(1).Select(a => a.Split(new char[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : string.Empty);
            Func<string, string> arg = name => given.ContainsKey(name) ? given[name] : string.Empty;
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
                default:
                    Console.Error.WriteLine(Usage);
                    return 1;
            }

            // The windows are dialogs: some set DialogResult when they close.
            new Application();
            window.ShowDialog();
            return 0;
        }
    }
}
