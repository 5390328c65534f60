/*
 * A WPF dialog for adding or editing one observation record: a LOINC code, a coded value from one
 * of five code systems, a method code, observation dates, and a vaccine type with published and
 * presented dates. The caller passes four code-set lists to the constructor. After the window
 * loads, a background worker's completion handler fills the autocomplete boxes, copies an existing
 * ObsInfo into the controls through DataLoad, and then wires the LOINC and SNOMED search controls.
 * Picking a name in any autocomplete box writes the matching code into its paired code box. On
 * save, ValidateData decides whether the filled fields form an accepted combination; only then
 * does CollectAllInfo copy the controls back into ObsInfo and set DialogResult to true.
 * ObsTypeComboBox indexes 1 to 5 select the code system, and that mapping must stay the same in
 * the panel visibility handler, DataLoad, CollectAllInfo and ValidateData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using mileRel.CodeSetServiceReference;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for FormAddEditObservation.xaml
    /// </summary>
    public partial class FormAddEditObservation : Window
    {
        /// <summary>
        /// Entity context built in the constructor and handed to the controller when the window
        /// loads.
        /// </summary>
        Ehr_VcEntities _context;

        string _connectionString = string.Empty;
        Controller.ImmunizationDbController _cntrlr = null;
        /// <summary>
        /// Entity Framework metadata paths for the conceptual, storage and mapping parts of the
        /// model, combined with the connection string by EFConnectionString in the constructor.
        /// </summary>
        string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";

        /// <summary>
        /// Created in Window_Loaded; its completion handler, not DoWork, populates the form.
        /// </summary>
        BackgroundWorker _bwWorker = null;

        /// <summary>
        /// Each entry's CodeText is what the user picks and its Code is what gets stored; the
        /// constructor replaces these empty initial lists with the caller's lists.
        /// </summary>
        List<VcCodeSet> _codeSetCvxList = new List<VcCodeSet>();
        List<VcCodeSet> _codeSetHl70064List = new List<VcCodeSet>();
        List<VcCodeSet> _codeSetPhinVsList = new List<VcCodeSet>();
        List<VcCodeSet> _codeSetCDCGS1VISList = new List<VcCodeSet>();

        /// <summary>
        /// The observation being edited; the caller sets it before showing the dialog, or
        /// Window_Loaded creates an empty one, and the caller reads it back after a true
        /// DialogResult.
        /// </summary>
        mileRelObservation _obsInfo;

        /// <summary>
        /// constructor
        /// </summary>
        public FormAddEditObservation(List<CodeSetServiceReference.VcCodeSet> cvxList,
            List<CodeSetServiceReference.VcCodeSet> hl70064List, List<CodeSetServiceReference.VcCodeSet> phinVsList, List<CodeSetServiceReference.VcCodeSet> cdcGS1VISList)
        {
            // Only references are stored, so the dialog and the caller share the same list
            // objects; a null list makes later lookups throw.
            _codeSetCvxList = cvxList;
            _codeSetHl70064List = hl70064List;
            _codeSetPhinVsList = phinVsList;
            _codeSetCDCGS1VISList = cdcGS1VISList;

            InitializeComponent();
            // The context is created before the window loads, so it already exists when
            // Window_Loaded passes it to the controller.
            _context = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData));
        }

        #region properties

        /// <summary>
        /// get or set the observation information
        /// </summary>
        public mileRelObservation ObsInfo
        {
            get { return _obsInfo; }
            set { _obsInfo = value; }
        }

        #endregion

        #region events

        /// <summary>
        /// Window loaded event
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Read here and handed to the LOINC and SNOMED search controls only once the worker
            // completes.
            _connectionString = talriraCm_ConnStr.ConnStr.ConnectionString;
            _cntrlr = new Controller.ImmunizationDbController(_context);

            _bwWorker = new BackgroundWorker();
            _bwWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwWorker_RunWorkerCompleted);
            _bwWorker.DoWork += new DoWorkEventHandler(BwWorker_DoWork);

            // The indicator stays on until the completion handler clears it, on both its success
            // and error paths.
            busyIndicator.IsBusy = true;
            // Started from the UI thread, so RunWorkerCompleted is raised back on the UI thread,
            // where it can touch controls.
            _bwWorker.RunWorkerAsync();

            // For a new record, an empty observation is created here so that the change handlers
            // and CollectAllInfo have an object to write into.
            if (ObsInfo == null)
                ObsInfo = new mileRelObservation();
        }

        /// <summary>
        /// LoincSearch value changed
        /// </summary>
        private void LoincSearch_ValueChanged(object sender, RoutedEventArgs e)
        {
            // The picked LOINC code goes straight into ObsInfo, before any save, so it remains
            // there even if the dialog is then closed with Close.
            ObsInfo.ObsLoincCode = LoincSearch.LoincCode;
            // dose number lonic: 30973-2
            if (!string.IsNullOrEmpty(LoincSearch.LoincCode) && LoincSearch.LoincCode == "30973-2")
            {
                DoseNo.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// SnomedSearch value changed
        /// </summary>
        private void SnomedSearch_ValueChanged(object sender, RoutedEventArgs e)
        {
            // General: "SCT"
            ObsInfo.ObsValueCode = SnomedSearch.SnomedCode;
            // The value type is set to SCT on any SNOMED change, whatever the combo index; on save
            // CollectAllInfo sets the type again from the combo when its index is above 0.
            ObsInfo.ObsValueCodeType = VcCodeType.SCT.ToString();
        }

        /// <summary>
        /// savemenu_Click
        /// </summary>
        private void Savemenu_Click(object sender, RoutedEventArgs e)
        {
            // ObsInfo takes the rest of the control values only after validation passes; a failed
            // save leaves the dialog open.
            if (ValidateData())
            {
                CollectAllInfo();
                // Setting DialogResult closes the modal window and makes ShowDialog return true to
                // the caller.
                DialogResult = true;
            }
            else
            {
                MessageBox.Show("Observation or Vaccine type paramenter need to be filled.", "Invalid Information", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Closemenu_Click
        /// </summary>
        private void Closemenu_Click(object sender, RoutedEventArgs e)
        {
            // Closes with false; LOINC and SNOMED values already written by their change handlers
            // stay in ObsInfo.
            DialogResult = false;
        }

        /// <summary>
        /// autoCompleteBox textchanged
        /// </summary>
        private void VaccineName_TextChanged(object sender, RoutedEventArgs e)
        {
            // Any exception, for example from a null list, is swallowed and leaves the code box as
            // cleared.
            try
            {
                // Clearing first means a name that matches no entry leaves the code empty; the
                // match is exact and case-sensitive on CodeText, and with duplicate texts the
                // first entry's code wins.
                CVXCode.Text = string.Empty;
                string code = _codeSetCvxList.Where(c => c.CodeText == VaccineName.Text).Select(c => c.Code).FirstOrDefault();
                if (!string.IsNullOrEmpty(code))
                    CVXCode.Text = code;

            }
            catch
            { }
        }

        /// <summary>
        /// autoCompleteBox textchanged
        /// </summary>
        private void Hl70064Name_TextChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same lookup rule as the vaccine name, against the HL70064 list.
                Hl70064Code.Text = string.Empty;
                string code = _codeSetHl70064List.Where(c => c.CodeText == Hl70064Name.Text).Select(c => c.Code).FirstOrDefault();
                if (!string.IsNullOrEmpty(code))
                    Hl70064Code.Text = code;

            }
            catch
            { }
        }

        /// <summary>
        /// name changed
        /// </summary>
        private void PhinVsName_TextChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                // Fills the method code; the same PHIN VS list also backs the value-code pair
                // below.
                PhinVsCode.Text = string.Empty;
                string code = _codeSetPhinVsList.Where(c => c.CodeText == PhinVsName.Text).Select(c => c.Code).FirstOrDefault();
                if (!string.IsNullOrEmpty(code))
                    PhinVsCode.Text = code;

            }
            catch
            { }
        }

        /// <summary>
        /// name changed
        /// </summary>
        private void PhinVsNameVal_TextChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                // Fills the PHIN VS value code, which is kept separate from the method code in
                // PhinVsCode.
                PhinVsCodeVal.Text = string.Empty;
                string code = _codeSetPhinVsList.Where(c => c.CodeText == PhinVsNameVal.Text).Select(c => c.Code).FirstOrDefault();
                if (!string.IsNullOrEmpty(code))
                    PhinVsCodeVal.Text = code;

            }
            catch
            { }
        }

        /// <summary>
        /// name changed
        /// </summary>
        private void CDCGS1VISName_TextChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same lookup rule, against the CDCGS1VIS list.
                CDCGS1VISCode.Text = string.Empty;
                string code = _codeSetCDCGS1VISList.Where(c => c.CodeText == CDCGS1VISName.Text).Select(c => c.Code).FirstOrDefault();
                if (!string.IsNullOrEmpty(code))
                    CDCGS1VISCode.Text = code;

            }
            catch
            { }
        }

        /// <summary>
        /// autoCompleteBox textchanged
        /// </summary>
        private void VaccineTypeName_TextChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                // Vaccine type uses the CVX list but writes to its own code box, which is saved
                // into ObsInfo.CVX rather than into the observation value.
                CVXVaccineTypeCode.Text = string.Empty;
                string code = _codeSetCvxList.Where(c => c.CodeText == VaccineTypeName.Text).Select(c => c.Code).FirstOrDefault();
                if (!string.IsNullOrEmpty(code))
                    CVXVaccineTypeCode.Text = code;

            }
            catch
            { }
        }


        /// <summary>
        /// value code type selection changed
        /// </summary>
        private void ObsTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex="0" raises this inside InitializeComponent, before the panels below
            // the combo exist; they start hidden, as index 0 shows them.
            if (CDCGS1VISWrapPanel == null) return;
            // Every panel is hidden first, so at most one is visible afterwards; index 0 or any
            // index above 5 leaves all of them hidden.
            Hl70064WrapPanel.Visibility = Visibility.Hidden;
            CvxWrapPanel.Visibility = Visibility.Hidden;
            SnomedWrapPanel.Visibility = Visibility.Hidden;
            PhinVsWrapPanel.Visibility = Visibility.Hidden;
            CDCGS1VISWrapPanel.Visibility = Visibility.Hidden;

            // HL70064
            if (ObsTypeComboBox.SelectedIndex == 1)
            {
                Hl70064WrapPanel.Visibility = Visibility.Visible;
            }
            // CVX
            else if (ObsTypeComboBox.SelectedIndex == 2)
            {
                CvxWrapPanel.Visibility = Visibility.Visible;
            }
            // SNOMED-CT
            else if (ObsTypeComboBox.SelectedIndex == 3)
            {
                SnomedWrapPanel.Visibility = Visibility.Visible;
            }
            // PHIN VS
            else if (ObsTypeComboBox.SelectedIndex == 4)
            {
                PhinVsWrapPanel.Visibility = Visibility.Visible;
            }
            // CDC GS VIS
            else if (ObsTypeComboBox.SelectedIndex == 5)
            {
                CDCGS1VISWrapPanel.Visibility = Visibility.Visible;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Load form data
        /// </summary>
        private void DataLoad()
        {
            // Only an observation whose RecNo differs from Guid.Empty is loaded into the controls;
            // otherwise the form stays blank.
            if (ObsInfo != null && ObsInfo.RecNo != Guid.Empty)
            {
                // LOINC
                if (!string.IsNullOrEmpty(ObsInfo.ObsLoincCode))
                    LoincSearch.LoincCode = ObsInfo.ObsLoincCode;
                // dose number lonic: 30973-2, shown as LoincSearch_ValueChanged does for a typed one
                if (ObsInfo.ObsLoincCode == "30973-2")
                {
                    DoseNo.Visibility = Visibility.Visible;
                    // For a dose-number observation, ObsValueCode holds the dose number text, and
                    // CollectAllInfo writes DoseNo back into it the same way.
                    DoseNo.Text = ObsInfo.ObsValueCode;
                }

                // Value
                if (!string.IsNullOrEmpty(ObsInfo.ObsValueCodeType))
                {
                    // HL70064
                    if (ObsInfo.ObsValueCodeType == VcCodeType.HL70064.ToString())
                    {
                        // Setting the index raises ObsTypeComboBox_SelectionChanged, which shows
                        // the matching panel before its fields are filled.
                        ObsTypeComboBox.SelectedIndex = 1;
                        if (!string.IsNullOrEmpty(ObsInfo.ObsValueCode))
                        {
                            // The stored code is shown even when no list entry matches; the name
                            // is filled only when an entry matches on both Code and CodeType.
                            Hl70064Code.Text = ObsInfo.ObsValueCode;
                            VcCodeSet code = _codeSetHl70064List.Where(c => c.Code == ObsInfo.ObsValueCode && c.CodeType == VcCodeType.HL70064.ToString()).FirstOrDefault();
                            if (code != null)
                                Hl70064Name.Text = code.CodeText;
                        }
                    }
                    // CVX
                    else if (ObsInfo.ObsValueCodeType == VcCodeType.CVX.ToString())
                    {
                        ObsTypeComboBox.SelectedIndex = 2;
                        if (!string.IsNullOrEmpty(ObsInfo.ObsValueCode))
                        {
                            CVXCode.Text = ObsInfo.ObsValueCode;
                            VcCodeSet code = _codeSetCvxList.Where(c => c.Code == ObsInfo.ObsValueCode && c.CodeType == VcCodeType.CVX.ToString()).FirstOrDefault();
                            if (code != null)
                                VaccineName.Text = code.CodeText;
                        }
                    }
                    // SNOMED-CT
                    else if (ObsInfo.ObsValueCodeType == VcCodeType.SCT.ToString())
                    {
                        ObsTypeComboBox.SelectedIndex = 3;
                        if (!string.IsNullOrEmpty(ObsInfo.ObsValueCode))
                        {
                            // The SNOMED change handler is not attached yet, so this assignment
                            // does not set ObsValueCodeType again.
                            SnomedSearch.SnomedCode = ObsInfo.ObsValueCode;
                        }
                    }
                    // PHIN VS
                    else if (ObsInfo.ObsValueCodeType == VcCodeType.CDCPHINVS.ToString())
                    {
                        ObsTypeComboBox.SelectedIndex = 4;
                        // Unlike the HL70064 and CVX branches, this branch and the next fill the
                        // code box even when ObsValueCode is empty.
                        PhinVsCodeVal.Text = ObsInfo.ObsValueCode;
                        VcCodeSet code = _codeSetPhinVsList.Where(c => c.Code == ObsInfo.ObsValueCode && c.CodeType == VcCodeType.CDCPHINVS.ToString()).FirstOrDefault();
                        if (code != null)
                            PhinVsNameVal.Text = code.CodeText;
                    }
                    // CDC GS VIS
                    else if (ObsInfo.ObsValueCodeType == "CDCGS1VIS")
                    {
                        // The type is matched as a literal string, and CollectAllInfo writes the
                        // same literal, so the two must stay equal.
                        ObsTypeComboBox.SelectedIndex = 5;
                        CDCGS1VISCode.Text = ObsInfo.ObsValueCode;
                        VcCodeSet code = _codeSetCDCGS1VISList.Where(c => c.Code == ObsInfo.ObsValueCode && c.CodeType == "CDCGS1VIS").FirstOrDefault();
                        if (code != null)
                            CDCGS1VISName.Text = code.CodeText;
                    }
                }

                // The method code does not depend on the value type and is always looked up in the
                // PHIN VS list.
                if (!string.IsNullOrEmpty(ObsInfo.ObsMethodCode))
                {
                    PhinVsCode.Text = ObsInfo.ObsMethodCode;
                    VcCodeSet code = _codeSetPhinVsList.Where(c => c.Code == ObsInfo.ObsMethodCode && c.CodeType == VcCodeType.CDCPHINVS.ToString()).FirstOrDefault();
                    if (code != null)
                        PhinVsName.Text = code.CodeText;
                }

                // Only dates that are present are copied, so a missing date leaves its picker
                // empty.
                if (ObsInfo.ObsDateTime.HasValue)
                    ObsDate.SelectedDate = ObsInfo.ObsDateTime.Value;
                if (ObsInfo.ObsPresentedDateTime.HasValue)
                    ObsDatePresented.SelectedDate = ObsInfo.ObsPresentedDateTime.Value;

                // The vaccine type CVX is stored apart from any CVX-typed observation value and
                // has its own code and name boxes.
                if (!string.IsNullOrEmpty(ObsInfo.CVX))
                {
                    CVXVaccineTypeCode.Text = ObsInfo.CVX;
                    VcCodeSet code = _codeSetCvxList.Where(c => c.Code == ObsInfo.CVX && c.CodeType == VcCodeType.CVX.ToString()).FirstOrDefault();
                    if (code != null)
                        VaccineTypeName.Text = code.CodeText;
                }
                if (ObsInfo.PublishedDateTime.HasValue)
                    PublishedDate.SelectedDate = ObsInfo.PublishedDateTime.Value;

                if (ObsInfo.PresentedDateTime.HasValue)
                    PresentedDate.SelectedDate = ObsInfo.PresentedDateTime.Value;
            }
        }

        /// <summary>
        /// collect all information 
        /// </summary>
        private void CollectAllInfo()
        {
            // An empty LOINC search keeps the previous ObsLoincCode instead of clearing it.
            if (!string.IsNullOrEmpty(LoincSearch.LoincCode))
            {
                ObsInfo.ObsLoincCode = LoincSearch.LoincCode;
            }

            // The dose number is written first; if the combo index is also above 0, the branch
            // below overwrites it. For example, LOINC 30973-2 with index 2 saves the CVX code as
            // the value.
            if (LoincSearch.LoincCode == "30973-2")
                ObsInfo.ObsValueCode = DoseNo.Text;

            // Index 0 leaves ObsValueCodeType and ObsValueCode as they are, apart from the dose
            // case above and what the SNOMED handler already wrote.
            if (ObsTypeComboBox.SelectedIndex > 0)
            {
                // HL70064
                if (ObsTypeComboBox.SelectedIndex == 1)
                {
                    ObsInfo.ObsValueCodeType = VcCodeType.HL70064.ToString();
                    ObsInfo.ObsValueCode = Hl70064Code.Text.Trim();
                }
                // CVX
                else if (ObsTypeComboBox.SelectedIndex == 2)
                {
                    ObsInfo.ObsValueCodeType = VcCodeType.CVX.ToString();
                    ObsInfo.ObsValueCode = CVXCode.Text.Trim();
                }
                // SNOMED-CT
                else if (ObsTypeComboBox.SelectedIndex == 3)
                {
                    ObsInfo.ObsValueCodeType = VcCodeType.SCT.ToString();
                    ObsInfo.ObsValueCode = SnomedSearch.SnomedCode;
                }
                // PHIN VS
                else if (ObsTypeComboBox.SelectedIndex == 4)
                {
                    ObsInfo.ObsValueCodeType = VcCodeType.CDCPHINVS.ToString();
                    ObsInfo.ObsValueCode = PhinVsCodeVal.Text.Trim();
                }
                // CDC GS VIS
                else if (ObsTypeComboBox.SelectedIndex == 5)
                {
                    ObsInfo.ObsValueCodeType = "CDCGS1VIS";
                    ObsInfo.ObsValueCode = CDCGS1VISCode.Text.Trim();
                }
            }
            // Dates are written only when picked, so clearing a picker does not remove a date
            // already in ObsInfo.
            if (ObsDate.SelectedDate.HasValue)
                ObsInfo.ObsDateTime = ObsDate.SelectedDate.Value;

            // The method code and vaccine type code are always overwritten, with an empty string
            // when their boxes are empty.
            ObsInfo.ObsMethodCode = PhinVsCode.Text.Trim();

            if (ObsDatePresented.SelectedDate.HasValue)
            {
                ObsInfo.ObsPresentedDateTime = ObsDatePresented.SelectedDate.Value;
            }

            ObsInfo.CVX = CVXVaccineTypeCode.Text.Trim();

            if (PublishedDate.SelectedDate.HasValue)
                ObsInfo.PublishedDateTime = PublishedDate.SelectedDate.Value;

            if (PresentedDate.SelectedDate.HasValue)
                ObsInfo.PresentedDateTime = PresentedDate.SelectedDate.Value;
        }

        /// <summary>
        /// validate data
        /// </summary>
        private bool ValidateData()
        {
            // Returns true in three cases: a valid observation with no vaccine fields, a valid or
            // empty observation with all three vaccine fields, or a LOINC code with DoseNo text.
            bool result = false;
            bool obsValid = false;
            bool obsEmpty = false;

            // LOINC code & observation type valid
            if ((!string.IsNullOrEmpty(LoincSearch.LoincCode)
                    && ObsTypeComboBox.SelectedIndex > 0
                    && ((ObsTypeComboBox.SelectedIndex == 1 && !string.IsNullOrEmpty(Hl70064Code.Text))
                        || (ObsTypeComboBox.SelectedIndex == 2 && !string.IsNullOrEmpty(CVXCode.Text))
                        || (ObsTypeComboBox.SelectedIndex == 3 && !string.IsNullOrEmpty(SnomedSearch.SnomedCode))
                        || (ObsTypeComboBox.SelectedIndex == 4 && !string.IsNullOrEmpty(PhinVsCodeVal.Text))
                        || (ObsTypeComboBox.SelectedIndex == 5 && !string.IsNullOrEmpty(CDCGS1VISCode.Text))
                        )
                    ))
            {
                // Valid means a LOINC code, an index from 1 to 5, and a filled code field for the
                // system that index selects. For example, index 2 requires CVXCode.
                obsValid = true;
            }
            // no observation information at all
            else if (string.IsNullOrEmpty(LoincSearch.LoincCode) && !ObsDate.SelectedDate.HasValue && string.IsNullOrEmpty(PhinVsCode.Text) && ObsTypeComboBox.SelectedIndex < 1)
            {
                // Empty requires no LOINC code, no observation date, no method code and index 0; a
                // presented-on date or a value code alone does not stop it counting as empty.
                obsEmpty = true;
            }

            // vaccine type code, published date and presented date all empty
            if (obsValid &&
                (string.IsNullOrEmpty(CVXVaccineTypeCode.Text) && !PublishedDate.SelectedDate.HasValue) && !PresentedDate.SelectedDate.HasValue)
            {
                // For example, a LOINC code with index 2, CVXCode "08" and no vaccine type or
                // dates passes here.
                result = true;
            }
            // vaccine type code, published date and presented date all filled
            else if ((obsValid || obsEmpty) && !string.IsNullOrEmpty(CVXVaccineTypeCode.Text) && (PublishedDate.SelectedDate.HasValue && PresentedDate.SelectedDate.HasValue))
            {
                // For example, an empty observation with a vaccine type code and both dates passes
                // here. A published date alone with a valid observation fails both checks.
                result = true;
            }

            // other information
            if (!string.IsNullOrEmpty(LoincSearch.LoincCode) && !string.IsNullOrEmpty(DoseNo.Text))
            {
                // Overrides the checks above: a LOINC code plus any DoseNo text passes, whether or
                // not DoseNo is visible and whatever the combo or vaccine fields hold.
                result = true;
            }

            // False sends Savemenu_Click to its error message and leaves the dialog open.
            return result;
        }

        #endregion        

        #region BackGround Worker

        /// <summary>
        /// BwWorker_DoWork
        /// </summary>
        private void BwWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// BwWorker_RunWorkerCompleted
        /// </summary>
        private void BwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Each box gets its own new list of code texts, even where two boxes draw on the
                // same code set.
                VaccineName.ItemsSource = _codeSetCvxList.Select(c => c.CodeText).ToList();
                VaccineTypeName.ItemsSource = _codeSetCvxList.Select(c => c.CodeText).ToList();
                Hl70064Name.ItemsSource = _codeSetHl70064List.Select(c => c.CodeText).ToList();
                PhinVsName.ItemsSource = _codeSetPhinVsList.Select(c => c.CodeText).ToList();
                PhinVsNameVal.ItemsSource = _codeSetPhinVsList.Select(c => c.CodeText).ToList();
                CDCGS1VISName.ItemsSource = _codeSetCDCGS1VISList.Select(c => c.CodeText).ToList();

                if (ObsInfo != null)
                {
                    // The LOINC and SNOMED ValueChanged handlers are attached after DataLoad.
                    // Setting LoincCode or SnomedCode while loading therefore does not trigger
                    // them or overwrite ObsInfo; DataLoad shows DoseNo itself.
                    DataLoad();
                }

                LoincSearch.ConnectionString = "";
                LoincSearch.ConnectionString = _connectionString;
                LoincSearch.ValueChanged += new RoutedEventHandler(LoincSearch_ValueChanged);

                SnomedSearch.ConnectionString = "";
                SnomedSearch.ConnectionString = _connectionString;
                SnomedSearch.ValueChanged += new RoutedEventHandler(SnomedSearch_ValueChanged);

                // On success the indicator is cleared last. An exception in DataLoad skips to the
                // catch, which leaves the search controls without their connection string or
                // change handlers.
                busyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                busyIndicator.IsBusy = false;
                MessageBox.Show("There was an error loading the immunization data. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        #endregion

    }
}
