/*
 * Edits one immunization record for a patient in a WPF window, either creating a new record or
 * revising a stored one. On load, a web service call fills the code-set lists while a background
 * worker reads the patient, the manufacturer table and, for a stored record, the record and its
 * observations. The worker's completion handler binds the suggestion lists and calls DataLoad to
 * fill the controls. Save validates the controls, copies them into the record through
 * CollectAllInfo and stores it with its observations, and a stored record is revised by marking it
 * removed and adding a replacement in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using talriraCm_ConnStr;
using mileRel.CodeSetServiceReference;
using mileRel.Controller;
using System.Data.Objects;
using xrxDcDctSrch;
using System.Data;
using System.Data.Common;
using talriraDcVacSrch;
using System.ComponentModel;

namespace mileRel
{
	public partial class VcAddEditForm : Window
	{
		/// <summary>
		/// Visit date given by the caller: it becomes DateOfVisit of a new record, the default
		/// administered date in DataLoad, and the fallback date in CollectAllInfo when no date is
		/// picked.
		/// </summary>
		private DateTime? _dateofvisit;
		/// <summary>
		/// Read by the background worker only when no record number was given, so it must be set
		/// before the window loads to prefill the vaccine.
		/// </summary>
		public string VcNameCommonlyUsed { get; set; }
		private string _patId = "";
		private string _dctId = "";
		private string _fclId = "";
		private string _userId = "";
		/// <summary>
		/// Guid.Empty means no stored record to load. After a first successful save it holds the
		/// new RecNo, so a failed later revision can read the stored record back.
		/// </summary>
		private Guid _recNo = Guid.Empty;
		private string _vaccineName = "";
		/// <summary>
		/// True selects the add path in Savemenu_Click and makes closing always ask for
		/// confirmation. It turns false after the first successful add, so a second Save on the
		/// same window takes the revision path.
		/// </summary>
		private bool _dataNew = false;
		private string _age = "";
		private string _vaccineType = "";

		/// <summary>
		/// One context serves the whole window: the controller, catalog lookups, observation
		/// deletes and the revision transaction all go through it.
		/// </summary>
		private Ehr_VcEntities _context;

		private string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";
		private talriraPat _patInfo = null;
		private string _connectionString = string.Empty;
		private ImmunizationDbController _cntrlr = null;
		private BackgroundWorker _bwWorker = null;

		private List<VcCodeSet> _codeSetCvxList = new List<VcCodeSet>();
		private List<VcCodeSet> _codeSetMvxList = new List<VcCodeSet>();
		private List<VcCodeSet> _codeSetUcumList = new List<VcCodeSet>();
		private List<VcCodeSet> _codeSetNcitList = new List<VcCodeSet>();
		private List<VcCodeSet> _codeSetSiteList = new List<VcCodeSet>();
		private List<VcCodeSet> _codeSetNip001List = new List<VcCodeSet>();
		private List<VcCodeSet> _codeSetNip002List = new List<VcCodeSet>();
		private List<VcCodeSet> _codeSetHl70064List = new List<VcCodeSet>();
		private List<VcCodeSet> _codeSetPhinVsList = new List<VcCodeSet>();
		private List<VcCodeSet> _codeSetCDCGS1VISList = new List<VcCodeSet>();

		/// <summary>
		/// The record being edited: loaded by the worker for a stored record, built by
		/// CollectAllInfo for a new one, and replaced by a fresh record during a revision.
		/// </summary>
		private Ehr_Vc _vcInfo = null;
		/// <summary>
		/// Observations shown in gridAddInfo. New ones live only here until Save stamps them with
		/// the record's RecNo and stores them.
		/// </summary>
		private List<mileRelObservation> _obsList = new List<mileRelObservation>();
		VaccineHelper vchelper = new VaccineHelper();
		/// <summary>
		/// Manufacturer rows read by the worker; they supply the ManufacturerName suggestions and
		/// the name-to-MVX code lookup.
		/// </summary>
		private List<mileRelManufacturer> _codeSetMvxList_Local = new List<mileRelManufacturer>();

		/// <summary>
		/// Stores the caller's values and opens the shared context; no data is read until
		/// Window_Loaded.
		/// </summary>
		public VcAddEditForm(string patId, Guid recno, bool newvacc, string age, DateTime? visitdate, string vaccinetype, string dctId, string fclId, string userId)
		{
			InitializeComponent();
			_patId = patId;
			_recNo = recno;
			_dataNew = newvacc;
			_age = age;
			_dateofvisit = visitdate;
			_vaccineType = vaccinetype;
			_dctId = dctId;
			_fclId = fclId;
			_userId = userId;
			_context = new Ehr_VcEntities(ConnStr.EFConnectionString(_metaData));
		}     

		/// <summary>
		/// Starts two loads at once: the code-set service call and the background worker. Each has
		/// its own completion handler on the UI thread, and each of those sets the busy indicator
		/// to false.
		/// </summary>
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				_connectionString = talriraCm_ConnStr.ConnStr.ConnectionString;
				_cntrlr = new ImmunizationDbController(_context);

				// Each load uses a fresh client that is aborted in the completion handler after
				// its one call.
				CodeSetServiceClient client = new CodeSetServiceClient();
				client.GetVcCodeSetAllCompleted += new EventHandler<GetVcCodeSetAllCompletedEventArgs>(CodeSetClient_GetVcCodeSetAllCompleted);

				busyIndicator.IsBusy = true;
				client.GetVcCodeSetAllAsync();

				_bwWorker = new BackgroundWorker();
				_bwWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BwWorker_RunWorkerCompleted);
				_bwWorker.DoWork += new DoWorkEventHandler(BwWorker_DoWork);

				busyIndicator.IsBusy = true;
				_bwWorker.RunWorkerAsync();

				// An age passed by the caller wins over one computed from the birth date.
				if (!string.IsNullOrEmpty(_age))
				{
					Age.Text = _age;
				}
				// The patient comes from the background worker; until it is there, DataLoad sets Age.
				else if (_patInfo != null)
				{
					// Whole years, lowered by one when this year's birthday is still to come.
					// Example: born ten years before this year with a birthday later in the year,
					// age = 10 − 1 = 9.
					DateTime today = DateTime.Today;
					int age = today.Year - _patInfo.Birthdate.Value.Year;
					if (today < _patInfo.Birthdate.Value.AddYears(age))
						age--;

					Age.Text = age.ToString();
				}
			}
			catch (Exception ex)
			{
				busyIndicator.IsBusy = false;
				MessageBox.Show("There was an error loading the immunization codesets. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		private void Savemenu_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// ValidateFields returns an empty string when every check passes, otherwise one
				// line per problem.
				string validateResult = ValidateFields();

				if (string.IsNullOrEmpty(validateResult))
				{
					// Add path: the record is built from the controls and stored, then its
					// observations follow under the new RecNo.
					if (_dataNew)
					{
						CollectAllInfo(_dateofvisit);                                              
						if (_cntrlr.AddEhr_Vc(_vcInfo))
						{
							// Keeping the new RecNo and clearing _dataNew means a retry after a
							// failed observation save revises this record instead of adding a
							// second one.
							_recNo = _vcInfo.RecNo;
							_dataNew = false;  
							if (_obsList != null && _obsList.Count > 0)
							{
								// Observations are stamped with the parent RecNo only now, because
								// a new record has no RecNo until CollectAllInfo creates it.
								foreach (mileRelObservation item in _obsList)
								{
									item.VcRecNo = _vcInfo.RecNo;
								}

								if (_cntrlr.AddVcObservationList(_obsList))
								{
									MessageBox.Show("Data saved successfully.", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
									this.Close();
								}
								else
								{
									MessageBox.Show("Data saved successfully.", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
									MessageBox.Show("Error saving observation information.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
								}
							}
							else
							{
								MessageBox.Show("Data saved successfully.", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
								this.Close();
							}
						}
						else
							MessageBox.Show("Error saving this information.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
					}
					else
					{
						//we need to set this as removed
						//then create a new entry
						// The revision is one transaction, committed only once every step went through:
						// a failed step leaves the old record and its observations as they were.
						bool committed = false;
						// The connection is opened by hand so the transaction spans every
						// controller call below; the finally block closes it on every path.
						_context.Connection.Open();
						DbTransaction transaction = _context.Connection.BeginTransaction();
						try
						{
							// Old observations are deleted and the old record is flagged removed
							// before the replacement is built; if either call returns false,
							// nothing further runs and the transaction is not committed.
							if (_cntrlr.DeleteVcObservationList(_vcInfo.RecNo) && _cntrlr.SetEhr_VcAsRemoved(_vcInfo))
							{                              
								DateTime? enteredDateTime = null;
								// The replacement keeps the original entry time: the ticks are
								// copied into a new DateTime and passed to CollectAllInfo, which
								// would otherwise stamp DateTime.Now.
								if (_vcInfo.EnteredDate.HasValue)
								{
									enteredDateTime = new DateTime(_vcInfo.EnteredDate.Value.Ticks);
								}
								// Setting _vcInfo to null makes CollectAllInfo build a new record
								// with a new RecNo instead of overwriting the one just flagged
								// removed.
								_vcInfo = null;
								CollectAllInfo(enteredDateTime);
                                
								if (_cntrlr.AddEhr_Vc(_vcInfo))
								{
									if (_obsList != null && _obsList.Count > 0)
									{
										// The same in-memory observations are stored again under
										// the replacement's RecNo, since their old rows were
										// deleted above.
										foreach (mileRelObservation item in _obsList)
										{
											item.VcRecNo = _vcInfo.RecNo;
										}

										if (_cntrlr.AddVcObservationList(_obsList))
										{
											transaction.Commit();
											committed = true;
											MessageBox.Show("Data saved successfully.", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
											this.Close();
										}
										else
										{
											MessageBox.Show("Error saving observation information.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
										}																				
									}
									else
									{
										transaction.Commit();
										committed = true;
										MessageBox.Show("Data saved successfully.", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
										this.Close();
									}
								}
								else
									MessageBox.Show("Error saving this information.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
							}
							else
							{
								MessageBox.Show("Error saving this information.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
							}
						}
						finally
						{
							// Disposing an uncommitted transaction rolls it back, so every
							// non-committed path undoes the delete and the removal flag.
							transaction.Dispose();
							_context.Connection.Close();
							if (!committed)
							{
								// Rolled back: the context forgets what it tracked and the stored record
								// is read again, so no later save writes the half-done revision.
								foreach (ObjectStateEntry entry in _context.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Deleted | EntityState.Modified | EntityState.Unchanged).Where(entry => !entry.IsRelationship).ToList())
									_context.Detach(entry.Entity);
								// _recNo still holds the original record's number here, so the
								// original record is what gets reloaded.
								_vcInfo = _cntrlr.GetVcInfo(_recNo);
							}
						}
					}
				}
				else
				{
					MessageBox.Show("Please enter all required fields. Details: " + Environment.NewLine + validateResult, "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
				}               
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an error saving your information. Details: " + ex.Message, "Error", MessageBoxButton.OK,MessageBoxImage.Error);
			}

            // Runs after every Save click, whether validation failed, the save failed, or the
            // window has just been closed.
            talriraCmSql.sql.VaccinationAdd(_patId);
		}

		private void mnuClose_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// A new record always asks before closing; a stored one closes at once only when
				// IsDataChanged finds no difference.
				if (_dataNew == false && IsDataChanged() == false)
					this.Close();
				else 
				{				
					if (MessageBox.Show("Your changes will be lost, are you sure?", "Confirmation", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
					{
						this.Close();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an error closing this program. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		private void ManufacturerName_TextChanged(object sender, RoutedEventArgs e)
		{
			// Contains filtering starts from the second character; with zero or one character no
			// suggestions are filtered.
			if (ManufacturerName.Text.Length > 1)
				ManufacturerName.FilterMode = AutoCompleteFilterMode.Contains;
			else
				ManufacturerName.FilterMode = AutoCompleteFilterMode.None;

			try
			{
				// The code is cleared first, so text that matches no manufacturer leaves MVXCode
				// empty. Any lookup error is ignored and leaves it empty.
				MVXCode.Text = string.Empty;
				// List entries are trimmed but the typed text is not, so leading or trailing
				// spaces in the box prevent a match.
				var result = _codeSetMvxList_Local.Where(c => c.Manufacturer.Trim() == ManufacturerName.Text).Select(c => c.MVXCode).FirstOrDefault();

				if (!string.IsNullOrEmpty(result))
					MVXCode.Text = result;
			}
			catch
			{ }
		}

		private void Unit_TextChanged(object sender, RoutedEventArgs e)
		{
			// Same pattern as the manufacturer box: the UCUM description typed or picked is mapped
			// to its unit code by VaccineHelper, and UnitCode is empty when nothing matches.
			if (Unit.Text.Length > 1)
				Unit.FilterMode = AutoCompleteFilterMode.Contains;
			else
				Unit.FilterMode = AutoCompleteFilterMode.None;

			try
			{
				UnitCode.Text = string.Empty;
				var result = vchelper.codeSetUcumList_Local.Where(c => c.Trim() == Unit.Text).FirstOrDefault();

				if (!string.IsNullOrEmpty(result))
					UnitCode.Text = vchelper.GetUnitCode(result);
			}
			catch
			{ }
		}

		private void Route_TextChanged(object sender, RoutedEventArgs e)
		{
			// Route descriptions map to the route code kept in RouteCode, which is what
			// CollectAllInfo stores as Route.
			if (Route.Text.Length > 1)
				Route.FilterMode = AutoCompleteFilterMode.Contains;
			else
				Route.FilterMode = AutoCompleteFilterMode.None;

			try
			{
				RouteCode.Text = string.Empty;
				var result = vchelper.codeSetNcitList_Local.Where(c => c.Trim() == Route.Text).FirstOrDefault();

				if (!string.IsNullOrEmpty(result))
					RouteCode.Text = vchelper.GetRouteCode(result);
			}
			catch
			{ }
		}

		private void Site_TextChanged(object sender, RoutedEventArgs e)
		{
			// Site descriptions map to the code kept in SiteCode, which CollectAllInfo stores as
			// PatSite.
			if (Site.Text.Length > 1)
				Site.FilterMode = AutoCompleteFilterMode.Contains;
			else
				Site.FilterMode = AutoCompleteFilterMode.None;

			try
			{
				SiteCode.Text = string.Empty;
				var result = vchelper.codeSetSiteList_Local.Where(c => c.Trim() == Site.Text).FirstOrDefault();

				if (!string.IsNullOrEmpty(result))
					SiteCode.Text = vchelper.GetSiteCode(result);
			}
			catch
			{ }
		}

		private void Declined_Checked(object sender, RoutedEventArgs e)
		{
			// Reason is only editable while Declined is checked; ValidateFields then requires it
			// to be filled.
			Reason.IsEnabled = true;
			Reason.Focus();
		}

		private void Declined_Unchecked(object sender, RoutedEventArgs e)
		{
			Reason.IsEnabled = false;
		}
		
		private void AddObsMenu_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// The child form gets only the CVX, HL70064, PHIN VS and CDCGS1VIS lists. A form
				// opened before the service answers gets the initial empty lists, because the
				// completion handler assigns new list objects rather than filling these.
				FormAddEditObservation frm = new FormAddEditObservation(_codeSetCvxList, _codeSetHl70064List, _codeSetPhinVsList, _codeSetCDCGS1VISList);
				// A null ObsInfo tells the child form to create a new observation.
				frm.ObsInfo = null;
				frm.Closed += new EventHandler(AddForm_Closed);
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an error adding additional information. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		private void AddForm_Closed(object sender, EventArgs e) 
		{
			try
			{
				FormAddEditObservation f = sender as FormAddEditObservation;
				// DialogResult is null when the form closes without a result, and false on cancel;
				// both leave the list unchanged.
				if (f.DialogResult.HasValue)
				{
					if (f.DialogResult.Value)
					{
						if (f.ObsInfo != null)
						{ 
							// A fresh RecNo makes the entry findable by EditForm_Closed, which
							// matches observations by RecNo.
							f.ObsInfo.RecNo = Guid.NewGuid();							
							_obsList.Add(f.ObsInfo);
						}
					}
				}

				// A List<T> raises no change notifications, so the grid is refreshed by clearing
				// ItemsSource and assigning the list again; an empty list leaves the grid unbound.
				gridAddInfo.ItemsSource = null;
				if (_obsList != null && _obsList.Count > 0)
					gridAddInfo.ItemsSource = _obsList;
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an error processing your information. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		private void EditObsMenu_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (gridAddInfo.SelectedIndex > -1)
				{
					// The selected observation object itself is passed, so edits in the child form
					// change this instance directly.
					mileRelObservation obs = gridAddInfo.SelectedItem as mileRelObservation;
					FormAddEditObservation frm = new FormAddEditObservation(_codeSetCvxList, _codeSetHl70064List, _codeSetPhinVsList, _codeSetCDCGS1VISList);
					frm.ObsInfo = obs;
					frm.Closed += new EventHandler(EditForm_Closed);
					frm.ShowDialog();					
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an error editing additional information. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		private void EditForm_Closed(object sender, EventArgs e) 
		{
			try
			{
				FormAddEditObservation form = sender as FormAddEditObservation;
				if (form.DialogResult.HasValue)
				{
					if (form.DialogResult.Value)
					{
						if (form.ObsInfo != null)
						{
							//remove
							mileRelObservation prev = _obsList.Where(c => c.RecNo == form.ObsInfo.RecNo).FirstOrDefault();
							if (prev != null)
								_obsList.Remove(prev);

							//re-add
							if (form.ObsInfo.RecNo == Guid.Empty)
								form.ObsInfo.RecNo = Guid.NewGuid();
							_obsList.Add(form.ObsInfo);							
						}
					}
				}

				gridAddInfo.ItemsSource = null;
				if (_obsList != null && _obsList.Count > 0)
					gridAddInfo.ItemsSource = _obsList;
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an error processing your information. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		private void DeleteObsMenu_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (gridAddInfo.SelectedIndex > -1)
				{
					// A selected item that is not an observation gives null and the next lines
					// throw, which the catch reports.
					mileRelObservation obs = gridAddInfo.SelectedItem as mileRelObservation;
					
                	//remove
					_obsList.Remove(obs);
				    
					//delete, when stored: a new observation is not tracked by the context
					if (obs.EntityState != EntityState.Detached)
					{
						// This delete is written to the database at once through the shared
						// context, independent of the Save button.
						_context.mileRelObservation.DeleteObject(obs);
						_context.SaveChanges();
					}
				}

				gridAddInfo.ItemsSource = null;
				if (_obsList != null && _obsList.Count > 0)
					gridAddInfo.ItemsSource = _obsList;
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an error removing additional information record. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		/// <summary>
		/// Subscribed in BwWorker_RunWorkerCompleted but does nothing.
		/// </summary>
		private void DctSearch_ValueChanged(object sender, RoutedEventArgs e)
		{ }

		private void VcSearch_ValueChanged(object sender, RoutedEventArgs e)
		{
            // Looks up the chosen vaccine in the catalog by trimmed name and copies its fields
            // into the form. When the name is not found, only CVXCode is cleared and the other
            // fields keep their values.
            if (!string.IsNullOrEmpty(VcSearch.VaccineName))
			{
				var vaccine = _context.mileRelList.Where(c => c.VaccineName.Trim() == VcSearch.VaccineName.Trim()).FirstOrDefault();

				CVXCode.Text = string.Empty;
				if (vaccine != null)
				{
					if (!string.IsNullOrEmpty(vaccine.CVXCode))
					{
						CVXCode.Text = vaccine.CVXCode;
					}
					else
					{
						CVXCode.Text = string.Empty;
					}

					// Only the manufacturer name is set here; MVXCode is left as it was, unlike
					// DataLoad, which copies the catalog's code too.
					if (!string.IsNullOrEmpty(vaccine.VaccineManufacturer))
					{
						ManufacturerName.Text = vaccine.VaccineManufacturer;
					}
					else
					{
						ManufacturerName.Text = string.Empty;
					}

					if (vaccine.ExpirationDate != null)
					{
						ExpireDate.SelectedDate = vaccine.ExpirationDate;
					}
					else
					{
						ExpireDate.SelectedDate = null;
					}

					if (!string.IsNullOrEmpty(vaccine.VaccineLotNumber))
					{
						LotNum.Text = vaccine.VaccineLotNumber;
					}
					else
					{
						LotNum.Text = string.Empty;						
					}

					if (!string.IsNullOrEmpty(vaccine.Route))
					{
						Route.Text = vaccine.Route;
					}
					else
					{
						Route.Text = string.Empty;
					}

					if (!string.IsNullOrEmpty(vaccine.ProcedureCode))
					{
						ProcedureCode.Text = vaccine.ProcedureCode;
					}
					else
					{
						ProcedureCode.Text = string.Empty;
					}

					if (!string.IsNullOrEmpty(vaccine.NDCCode))
					{
						NDCCode.Text = vaccine.NDCCode;
					}
					else
					{
						NDCCode.Text = string.Empty;
					}
				}
			}
		}

		private string ValidateFields()
		{
			string result = string.Empty;

			// Each failed check appends a newline and a message, so a non-empty result always
			// starts with a newline and reads as a list after the "Details:" line.
			if (string.IsNullOrEmpty(VcSearch.VaccineName)) result += Environment.NewLine + "Vaccine Name Empty";			
			if (string.IsNullOrEmpty(CVXCode.Text)) result += Environment.NewLine + "CVX Code Empty";
            if (!StartDate.SelectedDate.HasValue) result += Environment.NewLine + "Administered Date Empty";
			// CheckInduration also shows its own message box and moves focus when it fails.
			if (!CheckInduration()) result += Environment.NewLine + "Duration Value Incorrect";
			if (Declined.IsChecked.HasValue && Declined.IsChecked.Value)
			{
				if (string.IsNullOrEmpty(Reason.Text.Trim())) result += Environment.NewLine + "Reason to Decline Empty";
			}

            // For this note, eligibility is checked first; the fund source is only reported when
            // eligibility is already chosen, so at most one of the two messages appears.
            if (Notes.Text == "New immunization record")
            {
                if (VaccineEligibilityComboBox.SelectedIndex == 0)
                {
                    result += Environment.NewLine + "Please select the Vaccine Eligibility. It is mandatory for the New immunization record.";
                }
                else if (fundSourceComboBox.SelectedIndex == 0)
                {
                    result += Environment.NewLine + "Please select the Vaccine Fund Source. It is mandatory for the New immunization record.";
                }
            }

			// CVX code 998 or a checked Declined box skips every note and dose check below.
			if ((CVXCode.Text.Trim() == "998" || (Declined.IsChecked.HasValue && Declined.IsChecked.Value))) { }
			else
			{
				if (string.IsNullOrEmpty(Notes.Text)) result += Environment.NewLine + "Note Empty";
				else
				{
					// The note must match one of the NIP001 suggestions. Only the note whose code
					// is "00" also requires amount, manufacturer, unit and route.
					if (!vchelper.codeSetNip001List_Local.Any(c => c.Trim() == Notes.Text.Trim())) result += Environment.NewLine + "Note Incorrect. (Please select from the suggestions)";
					else if (vchelper.GetNoteCode(Notes.Text.Trim()) == "00")
					{
						if (string.IsNullOrEmpty(Amount.Text)) result += Environment.NewLine + "Amount Empty";
						else if (!IsANumber(Amount.Text.Trim())) result += Environment.NewLine + "Amount Incorrect (use decimals)";

						if (string.IsNullOrEmpty(ManufacturerName.Text)) result += Environment.NewLine + "Manufacturer Name Empty";

						if (string.IsNullOrEmpty(Unit.Text)) result += Environment.NewLine + "Unit Empty";
						else if (!vchelper.codeSetUcumList_Local.Any(c => c == Unit.Text.Trim())) result += Environment.NewLine + "Unit Incorrect. (Please select from the suggestions)";

						if (string.IsNullOrEmpty(Route.Text)) result += Environment.NewLine + "Route Empty";
						else if (!vchelper.codeSetNcitList_Local.Any(c => c.Trim() == Route.Text.Trim())) result += Environment.NewLine + "Route Incorrect. (Please select from the suggestions)";

						// Site is optional, but when filled it must match a suggestion.
						if (!string.IsNullOrEmpty(Site.Text))
							if (!vchelper.codeSetSiteList_Local.Any(c => c.Trim() == Site.Text.Trim())) result += Environment.NewLine + "Site Incorrect. (Please select from the suggestions)";
					}
				}
			}

			return result;
		}

		private void CodeSetClient_GetVcCodeSetAllCompleted(object sender, GetVcCodeSetAllCompletedEventArgs e)
		{
			busyIndicator.IsBusy = false;
			try
			{
				// The client served this one call; Abort releases it and, unlike Close, never throws
				// on a faulted channel.
				((System.ServiceModel.ICommunicationObject)sender).Abort();
				if (e.Error == null)
				{
					// A null or empty result leaves every list as it was, which at first is empty.
					if (e.Result != null && e.Result.Count > 0)
					{
						// One service result holds every code set; it is split by CodeType into
						// separate lists.
						_codeSetCvxList = e.Result.Where(c => c.CodeType == VcCodeType.CVX.ToString()).ToList();
						_codeSetMvxList = e.Result.Where(c => c.CodeType == VcCodeType.MVX.ToString()).ToList();
						_codeSetUcumList = e.Result.Where(c => c.CodeType == VcCodeType.UCUM.ToString()).ToList();
						_codeSetNcitList = e.Result.Where(c => c.CodeType == VcCodeType.HL70162.ToString()).ToList();
						_codeSetSiteList = e.Result.Where(c => c.CodeType == VcCodeType.HL70163.ToString()).ToList();
						_codeSetNip001List = e.Result.Where(c => c.CodeType == VcCodeType.NIP001.ToString()).ToList();
						_codeSetNip002List = e.Result.Where(c => c.CodeType == VcCodeType.NIP002.ToString()).ToList();
						_codeSetHl70064List = e.Result.Where(c => c.CodeType == VcCodeType.HL70064.ToString()).ToList();
						_codeSetPhinVsList = e.Result.Where(c => c.CodeType == VcCodeType.CDCPHINVS.ToString()).ToList();
						_codeSetCDCGS1VISList = e.Result.Where(c => c.CodeType == "CDCGS1VIS").ToList();
					}
				}
				else
				{
					MessageBox.Show("There was an error loading the immunization codesets. Details: " + e.Error.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an error loading the immunization codesets. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

        /// <summary>
        /// Runs off the UI thread and only fills fields; the controls are filled later by
        /// BwWorker_RunWorkerCompleted on the UI thread.
        /// </summary>
        void BwWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _patInfo = _cntrlr.GetPatInfo(_patId);

                _codeSetMvxList_Local = _context.mileRelManufacturer.ToList();


                // A stored record brings its observations with it. Otherwise the commonly used
                // vaccine name, if set, is kept for DataLoad to prefill.
                if (_recNo != Guid.Empty)
                {
                    _vcInfo = _cntrlr.GetVcInfo(_recNo);
                    _obsList = _cntrlr.GetVcObservationList(_recNo);
                }
                else if (!string.IsNullOrEmpty(this.VcNameCommonlyUsed))
                {
                    _vaccineName = VcNameCommonlyUsed;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while fetching Patient or vaccine information" + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }

        /// <summary>
        /// Runs on the UI thread once the worker is done, so it can bind controls to what the
        /// worker read.
        /// </summary>
        void BwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Manufacturer names are sorted alphabetically for the suggestion box; the other
                // boxes use VaccineHelper's lists.
                ManufacturerName.ItemsSource = _codeSetMvxList_Local.Select(c => c.Manufacturer).OrderBy(c => c).ToList();
                Route.ItemsSource = vchelper.codeSetNcitList_Local;
                Unit.ItemsSource = vchelper.codeSetUcumList_Local;
                Site.ItemsSource = vchelper.codeSetSiteList_Local;
                Notes.ItemsSource = vchelper.codeSetNip001List_Local;
                Reason.ItemsSource = vchelper.codeSetNip002List_Local;

			    // DataLoad runs before VcSearch_ValueChanged is attached, so a ValueChanged raised
			    // while the record is loaded reaches no handler of this form and cannot overwrite
			    // the stored fields with catalog values.
			    DataLoad();

                // Assigning an empty string first means the real connection string is always a
                // change from the current value.
                VcSearch.ConnectionString = "";
                VcSearch.ConnectionString = _connectionString;
                VcSearch.ValueChanged += new RoutedEventHandler(VcSearch_ValueChanged);

                DctSearch.ConnectionString = "";
                DctSearch.ConnectionString = _connectionString;
                DctSearch.ValueChanged += new RoutedEventHandler(DctSearch_ValueChanged);

                busyIndicator.IsBusy = false;
            }
            catch (Exception ex)
            {
                busyIndicator.IsBusy = false;
                MessageBox.Show("There was an error loading the immunization data. Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }

		/// <summary>
		/// Reads the birth date through its own short-lived context and returns the age on vaccDate
		/// as text. Whole days are divided by 365 in integer arithmetic before rounding, so the
		/// result is whole years: 800 days gives 800 / 365 = 2, shown as "2". No birth date or an
		/// error gives "".
		/// </summary>
		private string CalculateAgeInYears(string patid, DateTime vaccDate)
		{
			try
			{
				using (Ehr_VcEntities context = new Ehr_VcEntities(ConnStr.EFConnectionString(_metaData)))
				{
					DateTime? birthdate = context.talriraPats.Where(pat => pat.PatId == patid).Select(pat => pat.Birthdate).FirstOrDefault();
					if (birthdate.HasValue)
					{
						TimeSpan ageInDays = vaccDate.Subtract(birthdate.Value);
						double ageinyears = ageInDays.Days / 365;
						return Math.Round(ageinyears, 4).ToString();
					}
					return "";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return "";
			}
		}

		/// <summary>
		/// Copies the controls into _vcInfo, first creating the record with a new RecNo and the
		/// window's patient, doctor, facility, user and visit date when _vcInfo is null. Fields
		/// that only exist at creation, such as EnteredDate, are not touched on an existing object.
		/// </summary>
		private void CollectAllInfo(DateTime? enteredDateTime = null)
		{
			if (_vcInfo == null)
			{
				_vcInfo = new Ehr_Vc();
				_vcInfo.RecNo = Guid.NewGuid();
				_vcInfo.PatId = _patId;
				_vcInfo.DctId = _dctId;
				_vcInfo.FclId = _fclId;
				_vcInfo.DateOfVisit = _dateofvisit;
				_vcInfo.UserId = this._userId;
				// A passed time keeps the entry time of the record being revised; otherwise the
				// current time is used.
				_vcInfo.EnteredDate = enteredDateTime != null ? enteredDateTime : DateTime.Now;
			}

			_vcInfo.VaccineName = MaxLength(VcSearch.VaccineName.Trim(), 100);
			_vcInfo.CVXCode = MaxLength(CVXCode.Text.Trim(), 25);
            // The administered date falls back to the visit date; if both are missing,
            // Convert.ToDateTime of null gives DateTime's default value.
            DateTime SelectedDateTime = StartDate.SelectedDate.HasValue ? Convert.ToDateTime(StartDate.SelectedDate) : Convert.ToDateTime(_dateofvisit);
			if (Time.Value.HasValue)
			{
				DateTime SelectedTime = Convert.ToDateTime(this.Time.Value);

				// The picked time replaces the time of day of the date. Example: date at 09:00:00
				// with Time 14:30:05 gives date − 09:00:00 + 14:30:05, that is 14:30:05 on the
				// same day.
				TimeSpan SelectedTimeSpan = new TimeSpan(SelectedTime.Hour, SelectedTime.Minute, SelectedTime.Second);
				TimeSpan SelectedCurrentTimeSpan = new TimeSpan(SelectedDateTime.Hour, SelectedDateTime.Minute, SelectedDateTime.Second);

				SelectedDateTime = SelectedDateTime.Subtract(SelectedCurrentTimeSpan);
				SelectedDateTime = SelectedDateTime.Add(SelectedTimeSpan);
			}

			_vcInfo.VaccinedDate = SelectedDateTime;
			// Expiration and VIS dates are only written when picked; clearing a picker keeps the
			// record's previous value.
			if (ExpireDate.SelectedDate.HasValue) _vcInfo.ExpirationDate = ExpireDate.SelectedDate.Value;
			if (VisDate.SelectedDate.HasValue) _vcInfo.VisDate = VisDate.SelectedDate.Value;
			_vcInfo.AdministeredAmount = MaxLength(Amount.Text.Trim(), 20);
			_vcInfo.AdministeredUnits = MaxLength(UnitCode.Text.Trim(), 20);
			
			// The stored age is always recomputed from the administered date, overwriting any age
			// the caller passed in.
			Age.Text = CalculateAgeInYears(_patId, SelectedDateTime);
			_vcInfo.PatAge = MaxLength(Age.Text.Trim(), 25);

            // Combo index to code: 1, 2 and 3 give the codes below, and 0 or any other index gives
            // "". DataLoad and IsDataChanged use the same table, so the three must change
            // together.
            if (fundSourceComboBox.SelectedIndex == 1) _vcInfo.FundSource = "PHC70";
            else if (fundSourceComboBox.SelectedIndex == 2) _vcInfo.FundSource = "VXC51";
            else if (fundSourceComboBox.SelectedIndex == 3) _vcInfo.FundSource = "VXC52";
            else _vcInfo.FundSource = "";

            // Index 1 to 7 map to the seven codes below in order; note that index 6 gives V07.
            // DataLoad and IsDataChanged hold the reverse and matching copies of this table.
            if (VaccineEligibilityComboBox.SelectedIndex == 1) _vcInfo.VaccineEligibility = "V01";
            else if (VaccineEligibilityComboBox.SelectedIndex == 2) _vcInfo.VaccineEligibility = "V02";
            else if (VaccineEligibilityComboBox.SelectedIndex == 3) _vcInfo.VaccineEligibility = "V03";
            else if (VaccineEligibilityComboBox.SelectedIndex == 4) _vcInfo.VaccineEligibility = "V04";
            else if (VaccineEligibilityComboBox.SelectedIndex == 5) _vcInfo.VaccineEligibility = "V05";
            else if (VaccineEligibilityComboBox.SelectedIndex == 6) _vcInfo.VaccineEligibility = "V07";
            else if (VaccineEligibilityComboBox.SelectedIndex == 7) _vcInfo.VaccineEligibility = "CAA001";
            else _vcInfo.VaccineEligibility = "";

            _vcInfo.PatSite = MaxLength(SiteCode.Text.Trim(), 10); 
			_vcInfo.VaccineLotNumber = MaxLength(LotNum.Text.Trim(), 38);
			_vcInfo.ManufacturerCode = MaxLength(MVXCode.Text.Trim(), 20);
			_vcInfo.VaccineManufacturer = MaxLength(ManufacturerName.Text.Trim(), 35);
			// An unset checkbox counts as not declined, and the reason is cleared to null unless
			// declined.
			_vcInfo.Declined = Declined.IsChecked ?? false;
			if (_vcInfo.Declined.Value)
                _vcInfo.DeclinedReason = MaxLength(Reason.Text.Trim(), 100);
            else _vcInfo.DeclinedReason = null;
            
			_vcInfo.ProcedureCode = MaxLength(ProcedureCode.Text.Trim(), 25);          
			_vcInfo.NDCCode = MaxLength(NDCCode.Text.Trim(), 25);			
            _vcInfo.Route = MaxLength(RouteCode.Text.Trim(), 50);

			_vcInfo.AdministrationNotes = MaxLength(Notes.Text.Trim(), 200);
			_vcInfo.AdminDctId = DctSearch.DctId;

			// Null unless one radio is checked. If both were checked, the negative check runs last
			// and wins.
			_vcInfo.ResultPositive = null;
			if (positiveRadio.IsChecked != null)
			{
				if (positiveRadio.IsChecked.Value)
					_vcInfo.ResultPositive = true;
			}
			if (negativeRadio.IsChecked != null)
			{
				if (negativeRadio.IsChecked.Value)
					_vcInfo.ResultPositive = false;
			}
			_vcInfo.ResultInduration = MaxLength(IndurationTxt.Text.Trim(), 10);
			_vcInfo.ResultReader = MaxLength(PersonReadingTestTxt.Text.Trim(), 20);
			_vcInfo.ResultRemark = MaxLength(RemarkTxt.Text.Trim(), 50);
			// The combo items carry the stored code in their Tag; DataLoad selects by the same Tag
			// through SelectedValuePath.
			if (cmbCompletionStatus.SelectedItem != null)
			{
				_vcInfo.CompletionStatus = ((ComboBoxItem)cmbCompletionStatus.SelectedItem).Tag.ToString();
			}
			if (cmbActionCode.SelectedItem != null)
			{
				_vcInfo.ActionCode = ((ComboBoxItem)cmbActionCode.SelectedItem).Tag.ToString();
			}

            if (cmbVcStatus.SelectedItem != null)
            {
                _vcInfo.VcStatus = ((ComboBoxItem)cmbVcStatus.SelectedItem).Tag.ToString();
            }

			_vcInfo.VaccineIsSelected = true;
		}

		/// <summary>
		/// Fills the controls from _vcInfo when a stored record was loaded. Otherwise it prefills
		/// from the catalog entry for _vaccineName and sets the visit date and caller's age. Stored
		/// codes for unit, route and site are turned back into descriptions by VaccineHelper.
		/// </summary>
		private void DataLoad()
		{
			try
			{
				if (_vcInfo != null)
				{
					_vaccineName = _vcInfo.VaccineName;
					VcSearch.VaccineName = _vcInfo.VaccineName;
					CVXCode.Text = _vcInfo.CVXCode;
					StartDate.SelectedDate = _vcInfo.VaccinedDate;
					// DateTime's default value plus the stored time of day; only the time part
					// matters to the Time control.
					DateTime SelectedTime = new DateTime();
					DateTime SelectedDateTime = Convert.ToDateTime(_vcInfo.VaccinedDate);
					TimeSpan SelectedTimeSpan = new TimeSpan(SelectedDateTime.Hour, SelectedDateTime.Minute, SelectedDateTime.Second);
					SelectedTime = SelectedTime.Add(SelectedTimeSpan);
					Time.Value = SelectedTime;
					Age.Text = _vcInfo.PatAge;
					Amount.Text = _vcInfo.AdministeredAmount;
					UnitCode.Text = _vcInfo.AdministeredUnits;
					if (!string.IsNullOrEmpty(_vcInfo.AdministeredUnits))
					{
						Unit.Text = vchelper.GetUnitDesc(_vcInfo.AdministeredUnits.Trim());
					}
					RouteCode.Text = _vcInfo.Route;
					if (!string.IsNullOrEmpty(_vcInfo.Route))
					{
						Route.Text = vchelper.GetRouteDesc(_vcInfo.Route.Trim());
					}

                    // Reverse of the table in CollectAllInfo; an unknown or empty code selects
                    // index 0.
                    if (_vcInfo.FundSource == "PHC70") fundSourceComboBox.SelectedIndex = 1;
                    else if (_vcInfo.FundSource == "VXC51") fundSourceComboBox.SelectedIndex = 2;
                    else if (_vcInfo.FundSource == "VXC52") fundSourceComboBox.SelectedIndex = 3;
                    else  fundSourceComboBox.SelectedIndex = 0;

                    if (_vcInfo.VaccineEligibility == "V01") VaccineEligibilityComboBox.SelectedIndex = 1;
                    else if (_vcInfo.VaccineEligibility == "V02") VaccineEligibilityComboBox.SelectedIndex = 2;
                    else if (_vcInfo.VaccineEligibility == "V03") VaccineEligibilityComboBox.SelectedIndex = 3;
                    else if (_vcInfo.VaccineEligibility == "V04") VaccineEligibilityComboBox.SelectedIndex = 4;
                    else if (_vcInfo.VaccineEligibility == "V05") VaccineEligibilityComboBox.SelectedIndex = 5;
                    else if (_vcInfo.VaccineEligibility == "V07") VaccineEligibilityComboBox.SelectedIndex = 6;
                    else if (_vcInfo.VaccineEligibility == "CAA001") VaccineEligibilityComboBox.SelectedIndex = 7;
                    else VaccineEligibilityComboBox.SelectedIndex = 0;

					SiteCode.Text = _vcInfo.PatSite;
					if (!string.IsNullOrEmpty(_vcInfo.PatSite))
					{
						Site.Text = vchelper.GetSiteDesc(_vcInfo.PatSite.Trim());
					}
					ManufacturerName.Text = _vcInfo.VaccineManufacturer;

					MVXCode.Text = _vcInfo.ManufacturerCode;
					LotNum.Text = _vcInfo.VaccineLotNumber;
					ExpireDate.SelectedDate = _vcInfo.ExpirationDate;
					VisDate.SelectedDate = _vcInfo.VisDate;
					Declined.IsChecked = _vcInfo.Declined.HasValue ? _vcInfo.Declined.Value : false;
					// The reason is selected as a string, which only shows when the stored text
					// equals one of the NIP002 suggestions.
					Reason.SelectedItem = _vcInfo.DeclinedReason;
					ProcedureCode.Text = _vcInfo.ProcedureCode;
					NDCCode.Text = _vcInfo.NDCCode;

					DctSearch.DctId = _vcInfo.AdminDctId;
					Notes.Text = _vcInfo.AdministrationNotes;

					if (_vcInfo.ResultPositive.HasValue)
					{
						if (_vcInfo.ResultPositive.Value)
							positiveRadio.IsChecked = true;
						else
							negativeRadio.IsChecked = true;
					}

					IndurationTxt.Text = _vcInfo.ResultInduration;
					PersonReadingTestTxt.Text = _vcInfo.ResultReader;
					RemarkTxt.Text = _vcInfo.ResultRemark;

					cmbCompletionStatus.SelectedValuePath = "Tag";
					cmbCompletionStatus.SelectedValue = _vcInfo.CompletionStatus;

					cmbActionCode.SelectedValuePath = "Tag";
					cmbActionCode.SelectedValue  = _vcInfo.ActionCode;

                    cmbVcStatus.SelectedValuePath = "Tag";
                    cmbVcStatus.SelectedValue = _vcInfo.VcStatus;
				}
				else
				{
					if (!string.IsNullOrEmpty(_vaccineName))
					{                        
						// The catalog is matched by trimmed name; with no match, only the name
						// itself is shown.
						var vaccine = _context.mileRelList.Where(c => c.VaccineName.Trim() == _vaccineName.Trim()).FirstOrDefault();
                       
						if (vaccine != null)
						{
							VcSearch.VaccineName = vaccine.VaccineName;
							CVXCode.Text = vaccine.CVXCode;
							ManufacturerName.Text = vaccine.VaccineManufacturer;
							MVXCode.Text = vaccine.ManufacturerCode;
							ExpireDate.SelectedDate = vaccine.ExpirationDate;
							LotNum.Text = vaccine.VaccineLotNumber;
							ProcedureCode.Text = vaccine.ProcedureCode;
							NDCCode.Text = vaccine.NDCCode;
							Route.Text = vaccine.Route;
						}
						else
						{
							VcSearch.VaccineName = _vaccineName.Trim();
						}
					}
					StartDate.SelectedDate = _dateofvisit;
					Age.Text = _age;
				}

				gridAddInfo.ItemsSource = null;
				if (_obsList != null && _obsList.Count > 0)
					gridAddInfo.ItemsSource = _obsList;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Compares each stored field with its control and returns true on the first or any
		/// difference. With no loaded record it returns false, and an error shows a message and
		/// returns whatever was found so far.
		/// </summary>
		private bool IsDataChanged()
		{
			bool isChanged = false;

			try
			{
				if (_vcInfo != null)
				{
						// Null and empty differ here: a stored null compared with an empty text
						// box counts as a change.
						if (_vcInfo.VaccineName != VcSearch.VaccineName.Trim())
						{
							isChanged = true;
						}
						if (_vcInfo.CVXCode != CVXCode.Text)
						{
							isChanged = true;
						}
						if (_vcInfo.VaccinedDate != StartDate.SelectedDate)
						{
							isChanged = true;
						}
						if (_vcInfo.AdministeredAmount != Amount.Text)
						{
							isChanged = true;
						}

						if (_vcInfo.AdministeredUnits != UnitCode.Text)
						{
						isChanged = true;
						}

						if (_vcInfo.PatAge != Age.Text)
						{
							isChanged = true;
						}

                    // The combos are read as CollectAllInfo reads them, without writing to the record.
                    string fundSource = _vcInfo.FundSource;
                    // An index of 0 keeps the stored value, so a fund source never set on the
                    // record does not count as a change.
                    if (fundSourceComboBox.SelectedIndex == 1) fundSource = "PHC70";
                    else if (fundSourceComboBox.SelectedIndex == 2) fundSource = "VXC51";
                    else if (fundSourceComboBox.SelectedIndex == 3) fundSource = "VXC52";
                    if (fundSource != _vcInfo.FundSource)
                    {
                        isChanged = true;
                    }

                    string vaccineEligibility = _vcInfo.VaccineEligibility;
                    if (VaccineEligibilityComboBox.SelectedIndex == 1) vaccineEligibility = "V01";
                    else if (VaccineEligibilityComboBox.SelectedIndex == 2) vaccineEligibility = "V02";
                    else if (VaccineEligibilityComboBox.SelectedIndex == 3) vaccineEligibility = "V03";
                    else if (VaccineEligibilityComboBox.SelectedIndex == 4) vaccineEligibility = "V04";
                    else if (VaccineEligibilityComboBox.SelectedIndex == 5) vaccineEligibility = "V05";
                    else if (VaccineEligibilityComboBox.SelectedIndex == 6) vaccineEligibility = "V07";
                    else if (VaccineEligibilityComboBox.SelectedIndex == 7) vaccineEligibility = "CAA001";
                    if (vaccineEligibility != _vcInfo.VaccineEligibility)
                    {
                        isChanged = true;
                    }

						// Codes are compared, not descriptions, because CollectAllInfo stores the
						// code boxes.
						if (_vcInfo.PatSite != SiteCode.Text)
						{
							isChanged = true;
						}

						if (_vcInfo.VaccineLotNumber != LotNum.Text)
						{
							isChanged = true;
						}

						if (_vcInfo.Route != RouteCode.Text)
						{
							isChanged = true;
						}

						if (_vcInfo.AdministrationNotes != Notes.Text)
						{
							isChanged = true;
						}

						if (_vcInfo.ManufacturerCode != MVXCode.Text)
						{
							isChanged = true;
						}

						if (_vcInfo.VaccineManufacturer != ManufacturerName.Text)
						{
							isChanged = true;
						}


						if (_vcInfo.ExpirationDate != ExpireDate.SelectedDate)
						{
							isChanged = true;
						}

						if (_vcInfo.VisDate != VisDate.SelectedDate)
						{
							isChanged = true;
						}


						// The reason is compared with the box text, while DataLoad sets it through
						// SelectedItem.
						if (_vcInfo.DeclinedReason != Reason.Text)
						{
							isChanged = true;
						}


						if (_vcInfo.ProcedureCode != ProcedureCode.Text)
						{
							isChanged = true;
						}

						if (_vcInfo.NDCCode != NDCCode.Text)
						{
							isChanged = true;
						}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			return isChanged;

		}

		/// <summary>
		/// Cuts text to the column width and turns null into an empty string. Example: "abcdef"
		/// with maxLength 3 gives "abc"; null or "" gives "".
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

			return string.Empty;
		}

		/// <summary>
		/// Double.TryParse with the current culture decides what counts as a number, so decimal and
		/// thousands separators follow the user's settings.
		/// </summary>
		private bool IsANumber(string text)
		{
			double x;
			bool isNumber = Double.TryParse(text, out x);
			if (isNumber)
				return true;
			else
				return false;
		}

		/// <summary>
		/// An empty box counts as valid; a non-number shows a message, focuses the box and returns
		/// false.
		/// </summary>
		private bool CheckInduration()
		{
			if (!string.IsNullOrEmpty(IndurationTxt.Text))
			{
				if (!this.IsANumber(IndurationTxt.Text))
				{
					MessageBox.Show("Enter a valid Number for Induration", "Invalid Number", MessageBoxButton.OK, MessageBoxImage.Error);
					IndurationTxt.Focus();
					return false;
				}
				else
					return true;
			}
			else return true;
		}

        /// <summary>
        /// Passes the name "CodesFundingSource" to talriraSys.Sys.PdfShow; any error is shown in a
        /// message box.
        /// </summary>
        private void fundSourceBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                talriraSys.Sys.PdfShow("CodesFundingSource");
            }
            catch (Exception ex)
            {
                    MessageBox.Show(ex.Message);
            }

        }    
	}
}
