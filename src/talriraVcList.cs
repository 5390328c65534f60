/*
 * Plain data classes for vaccination records. talriraVcList pairs a vaccine selected for a patient
 * with the administration details entered afterwards, while ReportData flattens patient, parent
 * and vaccination details into one row per reported entry.
 */
using System;

namespace mileRel
{
    public class talriraVcList
    {
        // the following item is for selected vaccines
        public Guid RecNo { get; set; }
        public int OrderNo { get; set; }
        public Guid VcRecNo { get; set; }
        public bool VaccineIsSelected { get; set; }
        public string VaccineName { get; set; }
        public string CVXCode { get; set; }
        
        // the following item will be filled by data entry person
        public Nullable<short> VaccineNo { get; set; }
        public Nullable<DateTime> VaccinedDate { get; set; }
        public string AdministeredAmount { get; set; }
        public string AdministeredUnits { get; set; }
        public string PatAge { get; set; }
        public string PatSite { get; set; }
        public string FundSource { get; set; }
        public string VaccineManufacturer { get; set; }
        public string ManufacturerCode { get; set; }
        public string VaccineLotNumber { get; set; }
        public Nullable<DateTime> ExpirationDate { get; set; }
        public Nullable<DateTime> PublishedDate { get; set; }
        public Nullable<DateTime> ProvidedDate { get; set; }
        /// <summary>
        /// Three states: true, false, or null when nothing has been set.
        /// </summary>
        public Nullable<bool> Declined { get; set; }
        public string DeclinedReason { get; set; }
    }

    /// <summary>
    /// One flat report row; it repeats several vaccination fields of talriraVcList next to patient
    /// and parent details, but carries no CVX code, manufacturer code, amount, units or declined
    /// flag.
    /// </summary>
    public class ReportData
    {
        public string PatId { get; set; }
        public string ParentId { get; set; }
        public string ParentName { get; set; }
        public Nullable<DateTime> Birthdate { get; set; }
        public string PatName { get; set; }
        public string Dct { get; set; }
        public Nullable<short> VaccineNo { get; set; }
        public string VaccineName { get; set; }
        public Nullable<DateTime> VaccinedDate { get; set; }
        public string PatAge { get; set; }
        public string PatSite { get; set; }
        public string FundSource { get; set; }
        public string VaccineManufacturer { get; set; }
        public string VaccineLotNumber { get; set; }
        public Nullable<DateTime> ExpirationDate { get; set; }
        public Nullable<DateTime> PublishedDate { get; set; }
        public Nullable<DateTime> ProvidedDate { get; set; }
        public string AdminInitials { get; set; }
        public string ParentInitials { get; set; }
        public string ResultPositive { get; set; }
    }
}
