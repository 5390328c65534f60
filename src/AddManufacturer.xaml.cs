/*
 * Shows a WPF dialog that either adds a new manufacturer record or edits an existing one, chosen
 * by the flag and Guid passed to the constructor. The constructor stores both and calls LoadData,
 * which fills the name and MVX code boxes when editing. The OK handler opens a fresh Entity
 * Framework context for each save, built from the shared connection string helper and the metadata
 * string. It inserts a new record only if the name is not already stored; otherwise it updates the
 * record found by key. Any exception is shown in a message box.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using System.Data.Objects;
using System.Data.Objects.SqlClient;

using System.Data;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for AddManufacturer.xaml
    /// </summary>
    public partial class AddManufacturer : Window
    {
        /// <summary>
        /// Key of the record being edited; it stays Guid.Empty for a new entry, which makes
        /// LoadData skip the database read.
        /// </summary>
        private Guid _recNo = Guid.Empty;
        /// <summary>
        /// Entity Framework metadata resources for the ValraTo model, passed with every context
        /// this dialog creates.
        /// </summary>
        private string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";
        /// <summary>
        /// Decides between insert and update in Ok_Menu_Click; only the constructor sets it.
        /// </summary>
        private bool _Isnew = false;

        public AddManufacturer(bool New, Guid recno)
        {
            InitializeComponent();
            _Isnew = New;
            _recNo = recno;
            // LoadData must come after InitializeComponent because it writes into the Manufacturer
            // and MVXCode text boxes.
            LoadData();
        }

        private void LoadData()
        {
            try
            {

                // A new dialog, or an edit call with an empty key, leaves both fields blank.
                if (!_Isnew && _recNo != Guid.Empty)
                {
                    using (Ehr_VcEntities dbContext = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData)))
                    {
                        // The context is disposed at the end of the using block, so only the
                        // copied text values outlive it.
                        var mnuf = dbContext.mileRelManufacturer.Where(manu => manu.RecNo == _recNo).FirstOrDefault();
                        Manufacturer.Text = mnuf.Manufacturer;
                        MVXCode.Text = mnuf.MVXCode;
                    }
                }
            }

            catch (Exception Ex)
            {
                // A load failure is reported, but the dialog still opens.
                MessageBox.Show(Ex.Message);
            }
        }

        private void Ok_Menu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // check whether manufacturer exists
                if (Manufacturer.Text != "" && Manufacturer.Text != null)
                {
                    using (Ehr_VcEntities dbContext = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData)))
                    {
                        if (_Isnew)
                        {

                            // Checks the entered name against names already stored; a match shows
                            // the warning and nothing is saved.
                            if (!dbContext.mileRelManufacturer.Any(C => C.Manufacturer == this.Manufacturer.Text))
                            {
                                // create manufacturer
                                var mfn_ = mileRelManufacturer.CreatemileRelManufacturer(Guid.NewGuid(), Manufacturer.Text);
                                // The factory call takes only the key and name, so the MVX code is
                                // set afterwards, before AddObject queues the insert.
                                mfn_.MVXCode = MVXCode.Text;
                                dbContext.mileRelManufacturer.AddObject(mfn_);
                                dbContext.SaveChanges();
                                this.Close();
                            }

                            else
                            {
                                MessageBox.Show("The manufacturer already exists");
                            }

                        }
                        else
                        {
                            // Edit mode re-reads the record by _recNo in this new context so
                            // SaveChanges tracks the changed properties.
                            mileRelManufacturer mfn_ = dbContext.mileRelManufacturer.Where(manu => manu.RecNo == _recNo).FirstOrDefault();
                            mfn_.Manufacturer = Manufacturer.Text;
                            mfn_.MVXCode = MVXCode.Text;
                            dbContext.SaveChanges();
                            this.Close();
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Enter Manufacturer Name");
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            // The dialog closes only after a save; after the duplicate warning or an error it stays
            // open, so the user can correct the input and retry.
        }

        private void Cancel_menu_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
