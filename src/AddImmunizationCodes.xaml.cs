/*
 * Runs a two-tab window that adds, edits and deletes vaccine records held in an Entity Framework
 * object context. When the window loads, a background worker reads the manufacturer list. Its
 * completion handler then fills the manufacturer and route suggestion boxes and hooks up the
 * search controls. Save checks the add tab, rejects a duplicate name or CVX code, and inserts a
 * new entity. Picking a vaccine in the edit search loads it into the shared _vc field, which Edit
 * and Delete then act on, so a pick must come before either. Switching tabs clears the fields of
 * the other tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using System.Data;
using System.Data.Common;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for AddImmunizationCodes.xaml
    /// </summary>
	
	public partial class AddImmunizationCodes : System.Windows.Window
	{
        /// <summary>
        /// One context serves the whole window. Entities loaded or added through it stay tracked
        /// until they are saved, detached or deleted, which is why the failure paths detach or
        /// reset _vc.
        /// </summary>
        private Ehr_VcEntities _context;
        private BackgroundWorker _bwWorker = null;
        /// <summary>
        /// The metadata string is passed to EFConnectionString to build the entity connection. Its
        /// three parts name the conceptual, storage and mapping resources of the model.
        /// </summary>
        private string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";
        /// <summary>
        /// Filled by the background load. The manufacturer text handlers look up MVX codes in this
        /// list, so before the load finishes (or after it fails) they find nothing.
        /// </summary>
        private List<mileRelManufacturer> _codeSetMvxList_Local = new List<mileRelManufacturer>();
        private VaccineHelper vchelper = new VaccineHelper();
        private string _connectionString = string.Empty;
        /// <summary>
        /// Holds the entity being inserted by Save, or the one loaded for editing by
        /// VcSearch_ValueChanged. Edit and Delete refuse to act while it is null.
        /// </summary>
        private mileRelList _vc = null;
        
        /// <summary>
        /// Keeps the plain connection string for the search controls and builds the context from
        /// the EF connection string. No data is read until Window_Loaded runs.
        /// </summary>
        public AddImmunizationCodes()
		{
			this.InitializeComponent();
            _connectionString = talriraCm_ConnStr.ConnStr.ConnectionString;
            _context = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData));
		}

        #region Events
        /// <summary>
        /// Starts the manufacturer load off the UI thread. Whichever runs last, RunWorkerCompleted
        /// or the error path in DoWork, turns the busy indicator off.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            _bwWorker = new BackgroundWorker();

            _bwWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwWorker_RunWorkerCompleted);
            _bwWorker.DoWork += new DoWorkEventHandler(BwWorker_DoWork);

            busyIndicator.IsBusy = true;

            _bwWorker.RunWorkerAsync();
        }

#region Save Code
        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clearing _vc first means the inner catch only ever sees an entity built during
                // this click, never one left behind by the edit tab.
                _vc = null;
                if (IsDataValid())
                {

                    // Both duplicate checks compare trimmed values, so " Flu " and "Flu" count as
                    // the same name. The name is tested before the CVX code, so when both collide
                    // only the name message appears.
                    mileRelList vc = _context.mileRelList.FirstOrDefault(c => c.VaccineName.Trim() == TextBoxCodeDesc.Text.Trim());
                    mileRelList cvx = _context.mileRelList.FirstOrDefault(c => c.CVXCode.Trim() == TextBoxCode.Text.Trim());
                    try
                    {
                        if (vc != null)
                        {
                            MessageBox.Show("Vaccine-Name  is already exists.");
                        }
                        else if (cvx != null)
                        {
                            MessageBox.Show("CVX-Code is already exists.");
                        }
                        else
                        {
                            // CollectAllInfo replaces _vc with a new entity, AddObject starts
                            // tracking it, and SaveChanges inserts it.
                            CollectAllInfo();
                            _context.mileRelList.AddObject(_vc);
                            _context.SaveChanges();
                            // Nulling _vc after a successful insert stops later handlers from
                            // reusing the inserted entity.
                            _vc = null;
                            MessageBox.Show("New Vaccine is saved successfully.", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                            Clear();                        
                        }
                    }
                    catch (Exception ex)
                    {
                        // The entity of a failed save leaves the context, so no later save retries it.
                        if (_vc != null && _vc.EntityState != EntityState.Detached)
                            _context.Detach(_vc);
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by exceptions from IsDataValid or from the two duplicate queries,
                // because those run outside the inner try.
                MessageBox.Show("There was an error saving immunization code. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
#endregion

#region Background Thread
        /// <summary>
        /// Only the manufacturer list is read here; the route list comes from VaccineHelper. If the
        /// read fails, the list keeps its earlier value (empty on first load), and the completion
        /// handler still runs with no manufacturers.
        /// </summary>
        private void BwWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // ToList runs the query right away, so the whole table is read on the worker
                // thread instead of later on the UI thread.
                _codeSetMvxList_Local = _context.mileRelManufacturer.ToList();
            }
            catch (Exception ex)
            {
                // The busy indicator and the message box belong to the UI thread.
                Dispatcher.Invoke(new Action(() =>
                {
                    busyIndicator.IsBusy = false;
                    MessageBox.Show("There was an error loading the immunization data. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }));
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork, including after a failed load. The manufacturer
        /// names are sorted alphabetically, and each tab gets its own list built from the same
        /// data.
        /// </summary>
        private void BwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ManufacturerName.ItemsSource = _codeSetMvxList_Local.Select(c => c.Manufacturer).OrderBy(c => c).ToList();
                Route.ItemsSource = vchelper.codeSetNcitList_Local;

                ManufacturerName_Edit.ItemsSource = _codeSetMvxList_Local.Select(c => c.Manufacturer).OrderBy(c => c).ToList();
                Route_Edit.ItemsSource = vchelper.codeSetNcitList_Local;

                cptSearch.ConnectionString = "";
                cptSearch.ConnectionString = _connectionString;
                // The value-changed handlers are attached only here, so changes made before
                // loading finishes run no handler.
                cptSearch.ValueChanged += new RoutedEventHandler(cptSearch_ValueChanged);

                VcSearch.ConnectionString = "";
                VcSearch.ConnectionString = _connectionString;
                VcSearch.ValueChanged += new RoutedEventHandler(VcSearch_ValueChanged);

                cptSearch_Edit.ConnectionString = "";
                cptSearch_Edit.ConnectionString = _connectionString;
                cptSearch.ValueChanged += new RoutedEventHandler(cptSearch_Edit_ValueChanged);
                busyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                busyIndicator.IsBusy = false;
                MessageBox.Show("There was an error loading the immunization data. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
#endregion
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception from Close is swallowed, so a failed close leaves the window open
                // with no message.
                Close();
            }
            catch
            {
            }
        }

        private void cptSearch_ValueChanged(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Contains filtering starts at two characters. With zero or one character the filter mode
        /// is None, so the suggestion list is not narrowed.
        /// </summary>
        private void ManufacturerName_TextChanged(object sender, RoutedEventArgs e)
        {
            if (ManufacturerName.Text.Length > 1)
                ManufacturerName.FilterMode = AutoCompleteFilterMode.Contains;
            else
                ManufacturerName.FilterMode = AutoCompleteFilterMode.None;

            try
            {
                                // The MVX code is cleared first, so a name without an exact match
                                // leaves it empty.
                                TextBoxMVXCode.Text = string.Empty;
                
                // The stored name is trimmed but the typed text is not. For example, a stored "ABC
                // " matches a typed "ABC", but a typed "ABC " matches nothing. An exception inside
                // this block is swallowed and leaves the MVX box empty.
                var temp = _codeSetMvxList_Local.Where(c => c.Manufacturer.Trim() == ManufacturerName.Text).Select(c => c.MVXCode).FirstOrDefault();

                if (!string.IsNullOrEmpty(temp))
                    TextBoxMVXCode.Text = temp;
            }
                         
            catch { }
        }

        private void Route_TextChanged(object sender, RoutedEventArgs e)
        {
            if (Route.Text.Length > 1)
                Route.FilterMode = AutoCompleteFilterMode.Contains;
            else
                Route.FilterMode = AutoCompleteFilterMode.None;
        }
#endregion
        
        #region "Helper"
        /// <summary>
        /// Builds a brand-new entity with a fresh Guid RecNo from the add-tab fields. Optional
        /// fields are assigned only when they are filled in, otherwise they keep the entity's
        /// defaults.
        /// </summary>
        private void CollectAllInfo()
        {
            _vc = new mileRelList();
            _vc.RecNo = Guid.NewGuid();
            // Index 1 maps to "CHILD" and index 2 to "ADULT". Index 0 never gets here because
            // IsDataValid rejects it.
            if (VaccineTypeComboBox.SelectedIndex == 1)
                _vc.VaccineType = "CHILD";
            else if (VaccineTypeComboBox.SelectedIndex == 2)
                _vc.VaccineType = "ADULT";
            _vc.VaccineName = TextBoxCodeDesc.Text.Trim();
            _vc.CVXCode = TextBoxCode.Text.Trim();
            _vc.NDCCode = NDCCode.Text.Trim();

            // The procedure code is skipped while the search control is empty or still shows its
            // "Search" text.
            if (cptSearch.CptName.Trim() != "Search" && !string.IsNullOrEmpty(cptSearch.CptName.Trim()))
            {
                _vc.ProcedureCode = cptSearch.CptName;
            }

            if (!string.IsNullOrEmpty(ManufacturerName.Text.Trim()))
            {
                // MaxLength keeps at most the first 35 characters, so a 40-character manufacturer
                // name is stored as its first 35. The MVX code is cut to 20 and the lot number to
                // 38 in the same way.
                _vc.VaccineManufacturer = MaxLength(ManufacturerName.Text.Trim(), 35);
            }

            if (!string.IsNullOrEmpty(TextBoxMVXCode.Text.Trim()))
            {
                _vc.ManufacturerCode = MaxLength(TextBoxMVXCode.Text.Trim(), 20);
            }

            if (!string.IsNullOrEmpty(TextBoxLotNum.Text.Trim()))
            {
                _vc.VaccineLotNumber = MaxLength(TextBoxLotNum.Text.Trim(), 38);
            }

            // SelectedDate is nullable, so an unpicked date leaves the entity's date unset.
            if (ExpireDate.SelectedDate != null)
                _vc.ExpirationDate = ExpireDate.SelectedDate;

            if (PublishedDate.SelectedDate != null)
                _vc.PublishedDate = PublishedDate.SelectedDate;

            if (!string.IsNullOrEmpty(Route.Text.Trim()))
            {
                _vc.Route = Route.Text.Trim();
            }

        }

        /// <summary>
        /// Overwrites fields on the already-loaded _vc, which keeps its RecNo. Because a blank
        /// optional field skips its assignment, clearing such a field on the edit tab does not
        /// clear the stored value.
        /// </summary>
        private void CollectAllInfo_Edit()
        {
            if (VaccineTypeComboBox_Edit.SelectedIndex == 1)
                _vc.VaccineType = "CHILD";
            else if (VaccineTypeComboBox_Edit.SelectedIndex == 2)
                _vc.VaccineType = "ADULT";
            // The name comes from the search control, not from a text box, so an edit can only
            // keep the name of the picked vaccine.
            _vc.VaccineName = VcSearch.VaccineName;
            _vc.CVXCode = TextBoxCode_Edit.Text.Trim();
            _vc.NDCCode = NDCCode_Edit.Text.Trim();

            if (cptSearch_Edit.CptName.Trim() != "Search" && !string.IsNullOrEmpty(cptSearch_Edit.CptName))
            {
                _vc.ProcedureCode = cptSearch_Edit.CptName;
            }

            // Unlike the add path, these edit-tab texts are truncated without trimming first, so
            // surrounding spaces are stored and count toward the length limit.
            if (!string.IsNullOrEmpty(ManufacturerName_Edit.Text))
            {
                _vc.VaccineManufacturer = MaxLength(ManufacturerName_Edit.Text, 35);
            }

            if (!string.IsNullOrEmpty(TextBoxMVXCode_Edit.Text))
            {
                _vc.ManufacturerCode = MaxLength(TextBoxMVXCode_Edit.Text, 20);
            }

            if (!string.IsNullOrEmpty(TextBoxLotNum_Edit.Text))
            {
                _vc.VaccineLotNumber = MaxLength(TextBoxLotNum_Edit.Text, 38);
            }

            if (ExpireDate_Edit.SelectedDate != null)
                _vc.ExpirationDate = ExpireDate_Edit.SelectedDate;

            if (PublishedDate_Edit.SelectedDate != null)
                _vc.PublishedDate = PublishedDate_Edit.SelectedDate;

            if (!string.IsNullOrEmpty(Route_Edit.Text))
            {
                _vc.Route = Route_Edit.Text;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, each showing a single
        /// message. The order is: type picked, name present, CVX present, CVX without '.', name at
        /// most 100 characters, CVX at most 25, NDC present, NDC at least 11 characters.
        /// </summary>
        private bool IsDataValid()
        {
            // Empty Check
            if (VaccineTypeComboBox.SelectedIndex <= 0)
            {
                MessageBox.Show("Please select vaccine type.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(TextBoxCodeDesc.Text.Trim()))
            {
                MessageBox.Show("Vaccine name is empty.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(TextBoxCode.Text.Trim()))
            {
                MessageBox.Show("CVX code is empty.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (TextBoxCode.Text.Trim().Contains("."))
            {
                MessageBox.Show("Invalid CVX code. Decimals Not Allowed", "Information", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            else if (!string.IsNullOrEmpty(TextBoxCodeDesc.Text.Trim()) && TextBoxCodeDesc.Text.Trim().Length > 100)
            {
                MessageBox.Show("Vaccine name is too long.", "Information", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
           
            else if (!string.IsNullOrEmpty(TextBoxCode.Text.Trim()) && TextBoxCode.Text.Trim().Length > 25)
            {
                MessageBox.Show("Vaccine code is too long.", "Information", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(NDCCode.Text.Trim()))
            {
                MessageBox.Show("NDC code is empty.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (!string.IsNullOrEmpty(NDCCode.Text.Trim()) && NDCCode.Text.Trim().Length < 11)
            {
                // Only a minimum length is enforced, and the characters are not checked.
                // "1234567890" (10 characters) fails, while any 11 or more characters pass.
                MessageBox.Show("NDC code should be 11 digits long.", "Information", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else
            {
                // Route is optional, but when given it must equal one of the suggestions after
                // trimming both sides.
                if (!string.IsNullOrEmpty(Route.Text.Trim()))
                {
                    if (!vchelper.codeSetNcitList_Local.Any(c => c.Trim() == Route.Text.Trim()))
                    {
                        MessageBox.Show("Route Incorrect. (Please select from the suggestions)", "Information", MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Checks fewer rules than IsDataValid: type picked, CVX present and at most 25 characters,
        /// and a route that is on the list. The name, the NDC code and the '.' rule are not checked
        /// here.
        /// </summary>
        private bool IsDataValid_Edit()
        {
            // Empty Check
            if (VaccineTypeComboBox_Edit.SelectedIndex <= 0)
            {
                MessageBox.Show("Please select vaccine type.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(TextBoxCode_Edit.Text.Trim()))
            {
                MessageBox.Show("Vaccine code is empty.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (!string.IsNullOrEmpty(TextBoxCode_Edit.Text.Trim()) && TextBoxCode_Edit.Text.Trim().Length > 25)
            {
                MessageBox.Show("Vaccine code is too long.", "Information", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else
            {
                // A route typed with spaces around it still matches, because both sides are
                // trimmed. CollectAllInfo_Edit, however, stores the untrimmed text.
                if (!string.IsNullOrEmpty(Route_Edit.Text.Trim()))
                {
                    if (!vchelper.codeSetNcitList_Local.Any(c => c.Trim() == Route_Edit.Text.Trim()))
                    {
                        MessageBox.Show("Route Incorrect. (Please select from the suggestions)", "Information", MessageBoxButton.OK, MessageBoxImage.Error);
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// This function clears all the textboxs in the add immunization section. 
        /// </summary>
        private void Clear()
        {
            // Index 0 is the no-type entry, which IsDataValid rejects until a real type is chosen.
            VaccineTypeComboBox.SelectedIndex = 0;
            TextBoxCodeDesc.Text = "";
            TextBoxCode.Text = "";
            NDCCode.Text = "";
            cptSearch.CptName = "";
            ManufacturerName.Text = "";
            TextBoxMVXCode.Text = "";
            TextBoxLotNum.Text = "";
            ExpireDate.SelectedDate = null;
            PublishedDate.SelectedDate = null;
            Route.Text = "";
        }

        private void Clear_Edit()
        {
            // Clearing VcSearch.VaccineName makes Edit and Delete answer "Please select vaccine"
            // until a new pick is made, even though _vc is not reset here.
            VaccineTypeComboBox_Edit.SelectedIndex = 0;
            VcSearch.VaccineName = "";
            TextBoxCode_Edit.Text = "";
            NDCCode_Edit.Text = "";
            cptSearch_Edit.CptName = "";
            ManufacturerName_Edit.Text = "";
            TextBoxMVXCode_Edit.Text = "";
            TextBoxLotNum_Edit.Text = "";
            ExpireDate_Edit.SelectedDate = null;
            PublishedDate_Edit.SelectedDate = null;
            Route_Edit.Text = "";
        }

        /// <summary>
        /// An empty search value does nothing, so _vc keeps whatever it held before.
        /// </summary>
        private void VcSearch_ValueChanged(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(VcSearch.VaccineName))
            {
                // Takes the first record whose trimmed name matches. If none matches, _vc becomes
                // null, and Edit and Delete then report that the vaccine is not available.
                _vc = _context.mileRelList.Where(c => c.VaccineName.Trim() == VcSearch.VaccineName.Trim()).FirstOrDefault();

                // Only the CVX and NDC boxes are cleared before the match check, so a failed
                // lookup leaves the other edit fields showing the previous vaccine.
                TextBoxCode_Edit.Text = string.Empty;
                NDCCode_Edit.Text = string.Empty;

                if (_vc != null)
                {
                    // A stored type other than "CHILD" or "ADULT" leaves the combo box where it
                    // was.
                    if (_vc.VaccineType == "CHILD")
                        VaccineTypeComboBox_Edit.SelectedIndex = 1;
                    else if (_vc.VaccineType == "ADULT")
                        VaccineTypeComboBox_Edit.SelectedIndex = 2;

                    if (!string.IsNullOrEmpty(_vc.CVXCode))
                    {
                        TextBoxCode_Edit.Text = _vc.CVXCode;
                    }
                    else
                    {
                        TextBoxCode_Edit.Text = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(_vc.NDCCode))
                    {
                        NDCCode_Edit.Text = _vc.NDCCode;
                    }
                    else
                    {
                        NDCCode_Edit.Text = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(_vc.ProcedureCode))
                    {
                        cptSearch_Edit.CptName = _vc.ProcedureCode;
                    }
                    else
                    {
                        cptSearch_Edit.CptName = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(_vc.VaccineManufacturer))
                    {
                        ManufacturerName_Edit.Text = _vc.VaccineManufacturer;
                    }
                    else
                    {
                        ManufacturerName_Edit.Text = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(_vc.ManufacturerCode))
                    {
                        TextBoxMVXCode_Edit.Text = _vc.ManufacturerCode;
                    }
                    else
                    {
                        TextBoxMVXCode_Edit.Text = string.Empty;
                    }

                    if (!string.IsNullOrEmpty(_vc.VaccineLotNumber))
                    {
                        TextBoxLotNum_Edit.Text = _vc.VaccineLotNumber;
                    }
                    else
                    {
                        TextBoxLotNum_Edit.Text = string.Empty;
                    }

                    if (_vc.ExpirationDate != null)
                    {
                        ExpireDate_Edit.SelectedDate = _vc.ExpirationDate;
                    }
                    else
                    {
                        ExpireDate_Edit.SelectedDate = null;
                    }

                    if (_vc.PublishedDate != null)
                    {
                        PublishedDate_Edit.SelectedDate = _vc.PublishedDate;
                    }
                    else
                    {
                        PublishedDate_Edit.SelectedDate = null;
                    }

                    if (!string.IsNullOrEmpty(_vc.Route))
                    {
                        Route_Edit.Text = _vc.Route;
                    }
                    else
                    {
                        Route_Edit.Text = string.Empty;
                    }
                }
            }
        }
#endregion      

        #region Update Code
        /// <summary>
        /// Needs both a non-empty search value and a loaded _vc before it validates. Any exception,
        /// including one rethrown from the transaction block, ends in the message at the bottom.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(VcSearch.VaccineName))
                {
                    if (_vc != null)
                    {
                        if (IsDataValid_Edit())
                        {
                            // The duplicate checks skip the record's own RecNo, so keeping the
                            // current name or CVX code passes. Only another record that has the
                            // same value blocks the save.
                            if (_context.mileRelList.Where(c => c.VaccineName.Trim() == VcSearch.VaccineName.Trim() && c.RecNo != _vc.RecNo).Count() > 0)
                            {
                                MessageBox.Show("Vaccine-Name is already exists.");
                            }
                            else 
                            {
                                if (_context.mileRelList.Where(c => c.CVXCode.Trim() == TextBoxCode_Edit.Text.Trim() && c.RecNo != _vc.RecNo).Count() > 0)
                                {
                                    MessageBox.Show("CVX-Code is already exists.");
                                }
                                else
                                {
                                    // DeleteObject is called on _vc, so _vc must be the entity
                                    // loaded in VcSearch_ValueChanged; it is reset to null after a
                                    // save so a second click without a new selection shows the
                                    // "not available" message.
                                    // The edit is a delete-then-insert of the same entity: the row
                                    // is removed first, then the fields are refilled and the object
                                    // re-added with its existing RecNo. Both run in one transaction,
                                    // so if the second SaveChanges fails the original row stays, and
                                    // the half-done edit leaves the context.
                                    _context.Connection.Open();
                                    try
                                    {
                                        using (DbTransaction transaction = _context.Connection.BeginTransaction())
                                        {
                                            _context.mileRelList.DeleteObject(_vc);
                                            _context.SaveChanges();
                                            CollectAllInfo_Edit();
                                            _context.mileRelList.AddObject(_vc);
                                            _context.SaveChanges();
                                            transaction.Commit();
                                        }
                                    }
                                    catch
                                    {
                                        // After a failure, _vc is nulled, so the user has to pick
                                        // the vaccine again before the next edit or delete. The
                                        // throw then sends the error to the outer catch.
                                        if (_vc.EntityState != EntityState.Detached)
                                            _context.Detach(_vc);
                                        _vc = null;
                                        throw;
                                    }
                                    finally
                                    {
                                        // The connection opened above is closed on every path,
                                        // whether the save succeeded or failed.
                                        _context.Connection.Close();
                                    }
                                    // Nulling _vc after success stops a later Edit or Delete from
                                    // acting on the re-added entity without a fresh pick.
                                    _vc = null;
                                    MessageBox.Show("Saved successfully.", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                                    Clear_Edit();
                                }

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vaccine is not available in system.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Please select vaccine.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error updating immunization code. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
#endregion

        #region Tab Change Items
        private void cptSearch_Edit_ValueChanged(object sender, RoutedEventArgs e)
        {
        }

        private void ManufacturerName_Edit_TextChanged(object sender, RoutedEventArgs e)
        {
            if (ManufacturerName_Edit.Text.Length > 1)
                ManufacturerName_Edit.FilterMode = AutoCompleteFilterMode.Contains;
            else
                ManufacturerName_Edit.FilterMode = AutoCompleteFilterMode.None;
            
            try
            {
                TextBoxMVXCode_Edit.Text = string.Empty;
                
                var temp = _codeSetMvxList_Local.Where(c => c.Manufacturer.Trim() == ManufacturerName_Edit.Text).Select(c => c.MVXCode).FirstOrDefault();

                if (!string.IsNullOrEmpty(temp))
                    TextBoxMVXCode_Edit.Text = temp;
            }
            catch { }
        }

        private void Route_Edit_TextChanged(object sender, RoutedEventArgs e)
        {
            if (Route_Edit.Text.Length > 1)
                Route_Edit.FilterMode = AutoCompleteFilterMode.Contains;
            else
                Route_Edit.FilterMode = AutoCompleteFilterMode.None;
        }
#endregion

        #region Tab change properties
        /// <summary>
        /// Only the Add menu item shows on the add tab, and only Edit and Delete show on the edit
        /// tab.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection changes of the combos and boxes inside the tabs bubble up to here too.
            if (e.OriginalSource != sender) return;
            // Entering a tab clears the other tab's fields, so half-typed input there is dropped.
            if (AddCodeTab.IsSelected)
            {
                mnuItemAdd.Visibility = Visibility.Visible;
                mnuItemEdit.Visibility = Visibility.Collapsed;
                mnuItemDelete.Visibility = Visibility.Collapsed;

                Clear_Edit();
            }
            else if (EditCodeTab.IsSelected)
            {
                mnuItemEdit.Visibility = Visibility.Visible;
                mnuItemDelete.Visibility = Visibility.Visible;
                mnuItemAdd.Visibility = Visibility.Collapsed;

                Clear();
            }
        }
        #endregion

        /// <summary>
        /// Returns an empty string for null or empty text; otherwise it returns at most the first
        /// maxLength characters. For example, MaxLength("ABCDEFG", 5) gives "ABCDE", and
        /// MaxLength("ABC", 5) gives "ABC".
        /// </summary>
        private string MaxLength(string text, int maxLength)
        {
            if (!string.IsNullOrEmpty(text))
            {
                if (text.Length > maxLength)
                    return text.Substring(0, maxLength);
                else
                    return text;
            }
            else
                return string.Empty;
        }

#region Delete
        /// <summary>
        /// Uses the same two preconditions as Edit_Click: a search value and a loaded _vc.
        /// </summary>
        private void mnuItemDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(VcSearch.VaccineName))
                {
                    if (_vc != null)
                    {
                        // The delete is committed at once; there is nothing to undo after
                        // SaveChanges. A delete that fails is taken back in the context, so no
                        // later save commits it.
                        if (MessageBox.Show("Are you sure you want to delete this immunization?", "Delete", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                        {
                            // DeleteObject only marks the entity as deleted; the row is removed by
                            // the SaveChanges below.
                            _context.mileRelList.DeleteObject(_vc);
                            try
                            {
                                _context.SaveChanges();
                            }
                            catch
                            {
                                // Setting the entity back to Unchanged takes it out of the Deleted
                                // state, so _vc stays usable as it was loaded. The rethrown error
                                // then reaches the outer message.
                                _context.ObjectStateManager.ChangeObjectState(_vc, EntityState.Unchanged);
                                throw;
                            }
                            // After a successful delete, _vc is nulled and the edit fields are
                            // cleared, so a new pick is needed before the next action.
                            _vc = null;
                            Clear_Edit();
                            MessageBox.Show("Immunization is deleted.", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vaccine is not available in system.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Please select vaccine.", "Empty field(s)", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There was an error deleting immunization code. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
#endregion
    }
}
