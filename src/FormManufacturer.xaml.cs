/*
 * Shows manufacturer records from an Entity Framework model in a WPF grid and lets the user add,
 * edit or delete them. Loading and deleting each open their own short-lived context built from the
 * connection string plus the model metadata. After an add or edit dialog closes, or a delete is
 * saved, LoadData runs again so the grid shows the current database rows. Exceptions are caught
 * and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

using System.Data.Objects.DataClasses;

using talriraCmSql;
using talriraCm_ConnStr;

using talriraCmParams;


namespace mileRel
{
    /// <summary>
    /// Interaction logic for FormManufacturer.xaml
    /// </summary>
    public partial class FormManufacturer : Window
    {
        /// <summary>
        /// Names the conceptual, storage and mapping resources of the model embedded in the
        /// assembly; it is passed to ConnStr.EFConnectionString each time a context is created.
        /// </summary>
        string _metaData = @"res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";
        Guid _RecNo = Guid.Empty;

        public FormManufacturer()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        void LoadData()
        {
            try
            {
                using (Ehr_VcEntities ctx = new Ehr_VcEntities(ConnStr.EFConnectionString(_metaData)))
                {
                    // ToList runs the query before the context is disposed, so the grid binds to
                    // an in-memory list and not to a live query.
                    List<mileRelManufacturer> manufacts = (from man in ctx.mileRelManufacturer
                                                             select man).ToList();

                    ManufactGrid.ItemsSource = manufacts;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Add_menu_Click(object sender, RoutedEventArgs e)
        {
            // The true flag with Guid.Empty opens the dialog with no existing record key.
            AddManufacturer dlg = new AddManufacturer(true, Guid.Empty);
            dlg.ShowDialog();
            // Reloads whatever the dialog result, since ShowDialog blocks until the dialog closes.
            LoadData();
        }

        private void Edit_menu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when no row is selected.
                if (ManufactGrid.SelectedIndex > -1)
                {
                    mileRelManufacturer  selectedman =  ManufactGrid.SelectedItem as mileRelManufacturer ;

                    AddManufacturer dlg = new AddManufacturer(false, selectedman.RecNo);
                    dlg.ShowDialog();
                    LoadData();
                }
                else
                {
                    MessageBox.Show("Select an Item to edit");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Delete_menu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ManufactGrid.SelectedIndex > -1)
                {
                    using (Ehr_VcEntities ctx = new Ehr_VcEntities(ConnStr.EFConnectionString(_metaData)))
                    {
                        if (MessageBox.Show("Are you sure you want to delete?", "Delete Form", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            mileRelManufacturer gridItem = ManufactGrid.SelectedItem as mileRelManufacturer;
                            // The grid item came from a context that is already disposed, so the
                            // row is fetched again by RecNo to get an object this context tracks
                            // and can delete.
                            mileRelManufacturer  selectedmanu = (from man in ctx.mileRelManufacturer
                                                                   where man.RecNo == gridItem.RecNo
                                                                   select man).FirstOrDefault();
                            ctx.mileRelManufacturer.DeleteObject(selectedmanu);
                            ctx.SaveChanges();
                            // LoadData opens a separate context of its own, so it can run while
                            // this one is still open.
                            LoadData();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Select an item to delete");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// Only closes the window; the dialogs do their own saving.
        /// </summary>
        private void Close_menu_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
