/*
 * Plain data classes with no logic that carry one patient's evaluated immunization history and
 * forecast for display. HistoryViewModel links a HistoryForecastPat to two lists: evaluated doses,
 * each with its own list of per-vaccine-group observations, and forecast entries, one per vaccine
 * group and dose.
 */
using System;
using System.Collections.Generic;

namespace mileRel.Model
{
    public class HistoryViewModel
    {
        public HistoryForecastPat Patient { get; set; }
        /// <summary>
        /// The lists are not created here, so they stay null until something assigns them.
        /// </summary>
        public List<EvaluatedImmunizationHistory> EvaluatedImmunizationHistoryList { get; set; }
        public List<ImmunizationForecast> ImmunizationForecastList { get; set; }
    }

    public class HistoryForecastPat
    {
        public string PatientIdentifier { get; set; }
        public string PatientName { get; set; }
        /// <summary>
        /// The DOB is kept as text, with no parsing or format check in this class.
        /// </summary>
        public string DOB { get; set; }
        public string Gender { get; set; }
    }

    public class EvaluatedImmunizationHistory
    {
        public string VaccineAdministered { get; set; }
        /// <summary>
        /// A dose date is required and defaults to DateTime.MinValue when unset, whereas the
        /// forecast dates below are nullable and may be absent.
        /// </summary>
        public DateTime DateAdministered { get; set; }
        public string CompletionStatus { get; set; }
        public string TesterComment { get; set; }
        public List<EvaluatedImmunizationHistoryObservation> evaluatedImmunizationHistoryObservationList { get; set; }
        public string CVXCode { get; set; }
        public mileRel.HL7_251.Helper.Designator AdministeredAt { get; set; }
        public string LotNumber { get; set; }
        public string ManufacturerName { get; set; }
        public string Amount { get; set; }
    }

    public class EvaluatedImmunizationHistoryObservation
    {
        public string VaccineGroup { get; set; }
        public string ValidDose { get; set; }
        public string ValidityReason { get; set; }
        public string ImmunizationScheduleUsed { get; set; }
    }

    public class ImmunizationForecast
    {
        public string VaccineGroup { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? EarliestDateToGive { get; set; }
        public DateTime? LatestDateToGive { get; set; }
        public string TesterComment { get; set; }
        public string ImmunizationScheduleUsed { get; set; }
        public string DoseNumber { get; set; }
    }
}
