/*
 * Add and edit dialog for one vaccine-name row of a given vaccine type in the mileRelList table.
 * The caller sets the write-only properties before showing the window; an empty vaccine name means
 * add mode, and any other value means edit mode. Saving checks the required fields, checks the
 * database for a duplicate name, then inserts the row or replaces it. Each database step opens its
 * own Ehr_VcEntities context. DialogResult is set to true only when every step succeeds.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for FormAddEdit.xaml
    /// </summary>
    public partial class FormAddEdit
    {
        /// <summary>
        /// Write-only inputs copied into the backing fields. They must be set before the window
        /// loads, because Window_Loaded reads them once to choose the mode and fill the controls.
        /// VaccineType is never shown, but it scopes every query and the new row.
        /// </summary>
        public string VaccineType { set { _VaccineType = value; } }
        public string VaccineName { set { _VaccineName = value; } }
        public string CVXCode { set { _CVXCode = value; } }
        public string NDCCode { set { _NDCCode = value; } }
        public string ProcedureCode { set { _ProcedureCode = value; } }

        private string _VaccineType = "";
        private string _VaccineName = "";
        private string _CVXCode = "";
        private string _NDCCode = "";
        private string _ProcedureCode = "";
        /// <summary>
        /// Entity Framework metadata paths for the embedded model. They are combined with the
        /// shared connection string each time a context is opened.
        /// </summary>
        private string _metaData = @"res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";

        public FormAddEdit()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // An empty _VaccineName means add mode; SaveData uses the same test to choose between
            // insert and replace.
            if (_VaccineName == "")
            {
                this.Title = "Add New Vaccine Name";
            }
            else
            {
                this.Title = "Edit Vaccine Name";
            }

            // Each control is filled only when a value was given, so empty inputs leave the
            // control's own default in place.
            if (_VaccineName != "")
            {
                this.txtVacName.Text = _VaccineName;
            }
            if (_CVXCode != "")
            {
                this.CVXtext.Text = _CVXCode;
            }
            if (_NDCCode != "")
            {
                this.NDCText.Text = _NDCCode;
            }
            if (_ProcedureCode != "")
            {
                this.Cptsearch.CptName = _ProcedureCode;
            }
            this.Cptsearch.ConnectionString = talriraCm_ConnStr.ConnStr.ConnectionString;
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Escape closes the window without setting DialogResult, so no save is reported to the
            // caller.
            if (e.Key == Key.Escape) this.Close();
        }

        /// <summary>
        /// Returns true when no row of the same vaccine type already has the trimmed name from the
        /// text box. A match, or any database error, shows a message and returns false, which stops
        /// the save in SaveData.
        /// </summary>
        private bool DescriptionCheck()
        {
            try
            {
                using (Ehr_VcEntities dbContext = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData)))
                {
                    var query = from vcList in dbContext.mileRelList
                                where vcList.VaccineType == _VaccineType && vcList.VaccineName == this.txtVacName.Text.Trim()
                                select vcList;
                    mileRelList talriraEhr_VaccineName = query.FirstOrDefault();
                    string data = string.Empty;
                    if (talriraEhr_VaccineName != null)
                    {
                        data = talriraEhr_VaccineName.VaccineName;
                    }
                    if (data != string.Empty)
                    {
                        MessageBox.Show("The vaccine name already exist!", "Vaccine Name exists", MessageBoxButton.OK,
                            MessageBoxImage.Exclamation);
                        return false;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Edit mode replaces the row instead of updating it: the old row is deleted and a copy is
        /// added with the same RecNo, OrderNo, type and the columns this form does not show. Both
        /// go out in a single SaveChanges. Returns false when the save fails.
        /// </summary>
        private bool SaveDescription(bool update)
        {
            try
            {
                using (Ehr_VcEntities dbContext = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData)))
                {
                    if (update)
                    {
                        // The lookup uses the name the form was opened with, not the edited text,
                        // so it finds the row being edited even after a rename.
                        var query = from vcList in dbContext.mileRelList

                                    where vcList.VaccineType == _VaccineType && vcList.VaccineName == _VaccineName
                                    select vcList;
                        mileRelList talriraEhr_VaccineName = query.FirstOrDefault();

                        mileRelList ins = new mileRelList();
                        ins.RecNo = talriraEhr_VaccineName.RecNo;
                        ins.OrderNo = talriraEhr_VaccineName.OrderNo;
                        ins.VaccineType = talriraEhr_VaccineName.VaccineType;
                        ins.VaccineManufacturer = talriraEhr_VaccineName.VaccineManufacturer;
                        ins.ManufacturerCode = talriraEhr_VaccineName.ManufacturerCode;
                        ins.VaccineLotNumber = talriraEhr_VaccineName.VaccineLotNumber;
                        ins.ExpirationDate = talriraEhr_VaccineName.ExpirationDate;
                        ins.PublishedDate = talriraEhr_VaccineName.PublishedDate;
                        ins.Route = talriraEhr_VaccineName.Route;

                        ins.VaccineName = txtVacName.Text.Trim();
                        ins.CVXCode = CVXtext.Text;
                        ins.NDCCode = NDCText.Text;
                        ins.ProcedureCode = Cptsearch.CptName;

                        dbContext.DeleteObject(talriraEhr_VaccineName);
                        dbContext.mileRelList.AddObject(ins);
                        dbContext.SaveChanges();
                    }
                    else
                    {
                        mileRelList ins = new mileRelList();
                        // New rows get a fresh Guid as RecNo; columns this form does not show stay
                        // at their defaults.
                        ins.RecNo = Guid.NewGuid();

                        ins.VaccineName = txtVacName.Text.Trim();
                        ins.VaccineType = _VaccineType.Trim();
                        ins.CVXCode = CVXtext.Text;
                        ins.NDCCode = NDCText.Text;
                        ins.ProcedureCode = Cptsearch.CptName;
                        // The new row goes after the last one of its type: with OrderNo values 1,
                        // 2 and 5 it gets 6. Casting to short? makes Max return null for a type
                        // with no rows, and that case gives 1.
                        var maxOrderNo = (from p in dbContext.mileRelList
                                          where p.VaccineType == _VaccineType
                                          select (short?)p.OrderNo).Max();
                        if (maxOrderNo != null) ins.OrderNo = (short)(maxOrderNo + 1);
                        else ins.OrderNo = 1;

                        dbContext.mileRelList.AddObject(ins);
                        dbContext.SaveChanges();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the required fields, then picks the path. Add mode checks for duplicates and
        /// inserts. Edit mode runs the duplicate check only when the trimmed name differs from the
        /// original, so an unchanged name is not matched against its own row, and then replaces the
        /// row.
        /// </summary>
        private bool SaveData()
        {
            // Only an exactly empty name or CVX text is rejected here; the NDC and procedure codes
            // may be left blank.
            if (txtVacName.Text == "")
            {
                MessageBox.Show("Please enter a Vaccine name");
                return false;
            }

            else if (CVXtext.Text == "")
            {
                MessageBox.Show("Please enter a CVX corresponding to this Vaccine");
                return false;
            }
            else
            {

                if (_VaccineName == "")
                {
                    if (!DescriptionCheck()) return false;
                    if (!SaveDescription(false)) return false;
                }
                else
                {
                    if (_VaccineName != txtVacName.Text.Trim())
                    {
                        if (!DescriptionCheck()) return false;
                    }
                    if (!SaveDescription(true)) return false;
                }
                // Storing the saved name makes a later save from this window an edit of the row
                // just written, looked up under its new name.
                _VaccineName = txtVacName.Text.Trim();
                return true;
            }
        }

        /// <summary>
        /// Runs on every text change. Any text that Convert.ToInt32 cannot parse, such as letters
        /// or a number beyond the int range, shows the message; the text is left as typed.
        /// </summary>
        private void CVXtext_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                Convert.ToInt32(this.CVXtext.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Code should be a Number");
            }
        }

        private void Savemenu_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Setting DialogResult to true closes the dialog and reports success. After a failed
            // save the window stays open with the user's input.
            if (SaveData())
            {
                this.DialogResult = true;
            }
        }

        private void mnuClose_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Setting DialogResult to false closes the dialog and reports no save to the caller.
            this.DialogResult = false;
        }


    }
}
