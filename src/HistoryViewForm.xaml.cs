/*
 * Shows a parsed history/forecast result. On load it fills the patient labels and binds the
 * evaluated history and forecast lists to two grids, and a button in each history row binds that
 * row's observations to a third grid. The model arrives through the constructor and is only read.
 */
using System.Windows;
using System.Windows.Controls;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for HistoryViewForm.xaml
    /// </summary>
    public partial class HistoryViewForm : Window
    {
        /// <summary>
        /// Null leaves the whole window blank, since Window_Loaded fills nothing without it.
        /// </summary>
        Model.HistoryViewModel _historyViewModel = null;
        Model.HistoryForecastResponse _historyForecastResponse = null;
        Ehr_VcEntities _context;
        VaccineHelper _vaccineHelper = new VaccineHelper();
        string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";

        public HistoryViewForm(Model.HistoryViewModel historyModel)
        {
            _historyViewModel = historyModel;
            _context = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData));
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (_historyViewModel != null)
            {
                this.txtPatId.Content = _historyViewModel.Patient.PatientIdentifier;
                this.txtPatName.Content = _historyViewModel.Patient.PatientName;
                this.txtPatDOB.Content = _historyViewModel.Patient.DOB;
                this.txtPatGender.Content = _historyViewModel.Patient.Gender;
                // These two grids are bound once at load; later button clicks change only the
                // observations grid.
                this.dgEvaluatedImmunizationHistory.ItemsSource = _historyViewModel.EvaluatedImmunizationHistoryList;
                this.dgImmunizationForecast.ItemsSource = _historyViewModel.ImmunizationForecastList;
            }
        }

        /// <summary>
        /// Fires from the View button in each history row; it reads the row that holds the button,
        /// its data context, since the click does not select that row.
        /// </summary>
        private void btnViewObservations_Click(object sender, RoutedEventArgs e)
        {
            Model.EvaluatedImmunizationHistory evaluatedImmunizationHistory = ((FrameworkElement)sender).DataContext as Model.EvaluatedImmunizationHistory;
            // Cleared first, so a sender whose data context is not a history row empties the grid
            // instead of leaving the previous row's observations showing.
            this.dgObservations.ItemsSource = null;
            if (evaluatedImmunizationHistory != null)
            {
                this.dgObservations.ItemsSource = evaluatedImmunizationHistory.evaluatedImmunizationHistoryObservationList;
            }
        }
    }
}
