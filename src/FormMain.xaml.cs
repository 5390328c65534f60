/*
 * A WPF dialog that lists the mileRelList rows of one vaccine type in OrderNo order, lets the user
 * reorder them in memory with Up and Down, and stores the new order by rewriting every row of that
 * type. The caller must set talriraVaccineType before the window loads, since loading and saving
 * are both filtered by it. Each database step opens its own short-lived Ehr_VcEntities context.
 * The _OrderChanged flag ties the actions together: Add, Edit, Delete and Save first write any
 * pending moves through SaveData before they touch the database or close. Selecting a row copies
 * its fields for Edit to hand to FormAddEdit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Common;
using talriraCmSql;
using talriraCm_ConnStr;
using Microsoft.Win32;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for FormMain.xaml
    /// </summary>
    public partial class FormMain : Window
    {
        #region variables
        /// <summary>
        /// These five fields hold the last row added to the grid selection;
        /// grdXrxvcList_SelectionChanged fills them and btnEdit_Click passes them on to
        /// FormAddEdit.
        /// </summary>
        private string _VaccineName = "";
        private string _VaccineType = "";
        private string _CvxCode = "";
        private string _ProcedureCode = "";
        private string _NDCCode = "";
        /// <summary>
        /// Never read by the shown code.
        /// </summary>
        private Guid _RecNo = System.Guid.NewGuid();
        /// <summary>
        /// Write-only; Window_Loaded refuses to load when it is still empty, and GetData and
        /// SaveData filter by it.
        /// </summary>
        public string talriraVaccineType { set { _VaccineType = value; } }
        /// <summary>
        /// Set by Up/Down, cleared once SaveData has written it; while true the grid order is newer
        /// than the database.
        /// </summary>
        private Boolean _OrderChanged = false;
        /// <summary>
        /// Entity Framework metadata (conceptual, storage and mapping resources) passed to
        /// ConnStr.EFConnectionString for each context this class creates.
        /// </summary>
        private string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";
        #endregion

        public FormMain()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Returning here also skips the sizing below, so the window keeps its XAML size with
            // an empty grid.
            if (_VaccineType == "")
            {
                MessageBox.Show("No VaccineType");
                return;
            }
           
            GetData();
            this.Width = 760;
            // The window is sized to the primary screen's working height less 20, and with Top at
            // 10 it leaves 10 at top and bottom; for example, a working height of 1040 gives 1020.
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - 20;
            this.Top = 10;
        }

        private void GetData()
        {
            try
            {
                using (Ehr_VcEntities vc = new Ehr_VcEntities(ConnStr.EFConnectionString(_metaData)))
                {
                    var vcs = from a in vc.mileRelList.Where(vcList => vcList.VaccineType == _VaccineType).OrderBy(vcList => vcList.OrderNo)
                             select a;

                    // ToList runs the query before the context is disposed, so the grid is bound
                    // to objects already in memory.
                    List<mileRelList> itms = vcs.ToList();
                    // Replacing ItemsSource discards any Up/Down order not yet saved, which is why
                    // callers run SaveData first when _OrderChanged is set.
                    this.grdXrxvcList.ItemsSource = itms;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DeleteData()
        {
            try
            {
                using (Ehr_VcEntities vc = new Ehr_VcEntities(ConnStr.EFConnectionString(_metaData)))
                {
                    // Selected grid objects come from a context that is already disposed, so each
                    // one is matched again by RecNo in this new context.
                    List<mileRelList> items = grdXrxvcList.SelectedItems.Cast<mileRelList>().ToList();
                    foreach (var itm in items)
                    {
                        var vac = from a in vc.mileRelList.Where(vcList => vcList.RecNo == itm.RecNo)
                                  select a;
                        foreach (var itms in vac)
                        {
                            vc.DeleteObject(itms);
                        }
                        // SaveChanges runs once per selected item, so a failure partway keeps the
                        // deletes already committed.
                        vc.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The dialog closes with true even when SaveData fails, because SaveData only shows
            // the error.
            if (_OrderChanged)
                SaveData();
            DialogResult = true;
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            if (_OrderChanged)
                SaveData();
            
            FormAddEdit dlg = new FormAddEdit();
            dlg.VaccineType = _VaccineType;
            dlg.VaccineName = "";
            // The grid is reloaded only when FormAddEdit returns true.
            if (dlg.ShowDialog().Value)
            {
                GetData();
            }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (grdXrxvcList.SelectedItems.Count <= 0)
            {
                MessageBox.Show("Please select a vaccine name", "Vaccine Name");
                return;
            }

            if (_OrderChanged)
                SaveData();

            FormAddEdit dlg = new FormAddEdit();
            dlg.VaccineType = _VaccineType;
            // These values come from the most recent SelectionChanged, so with several rows
            // selected they belong to the last row added to the selection.
            dlg.VaccineName = _VaccineName;
            dlg.CVXCode = _CvxCode;
            dlg.NDCCode = _NDCCode;
            dlg.ProcedureCode = _ProcedureCode;
            if (dlg.ShowDialog().Value)
            {
                GetData();
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (grdXrxvcList.SelectedItems.Count <= 0)
            {
                MessageBox.Show("Please select a vaccine name", "Vaccine Name");
            }
            else if (grdXrxvcList.SelectedItems.Count > 0)
            {
                // Only Yes deletes; No and Cancel leave the data unchanged.
                if (MessageBox.Show("Would you like to delete the selected data?", "Delete Data", MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    // Pending moves are written first, so SaveData never rewrites the type from
                    // grid items that still include the deleted rows.
                    if (_OrderChanged)
                        SaveData();
                    DeleteData();
                    GetData();
                }
            }
        }

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (grdXrxvcList.SelectedItem == null)
                    return;

                // The flag is set before the boundary check, so Up on the top row still marks the
                // order as changed.
                _OrderChanged = true;
                // The swap is done on a copy of the bound list, which is then rebound; for
                // example, with [A,B,C] and B selected, currIndex is 1 and the result is [B,A,C].
                List<mileRelList> items = grdXrxvcList.ItemsSource.Cast<mileRelList>().ToList();

                mileRelList selected = grdXrxvcList.SelectedItem as mileRelList;
                int currIndex = items.IndexOf(selected);

                // An index of -1 (selected row not found) also returns here.
                if (currIndex <= 0)
                    return;

                mileRelList prev = items.ElementAtOrDefault(currIndex - 1);
                items[currIndex] = prev;
                items[currIndex - 1] = selected;
                grdXrxvcList.ItemsSource = items;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (grdXrxvcList.SelectedItem == null)
                    return;

                _OrderChanged = true;
                List<mileRelList> items = grdXrxvcList.ItemsSource.Cast<mileRelList>().ToList();

                mileRelList selected = grdXrxvcList.SelectedItem as mileRelList;
                int currIndex = items.IndexOf(selected);
                // With three rows, the last row (index 2 = Count-1) stays put, and B at index 1
                // gives [A,C,B].
                if (currIndex >= items.Count-1)
                    return;

                mileRelList next = items.ElementAtOrDefault(currIndex + 1);
                items[currIndex] = next;
                items[currIndex + 1] = selected;
                grdXrxvcList.ItemsSource = items;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grdXrxvcList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Only the first added item is read, and a change that only removes rows keeps the
                // previous values; a non-mileRelList item causes an exception that is shown in a
                // message.
                if (e.AddedItems.Count > 0)
                {
                    _VaccineName = (e.AddedItems[0] as mileRelList).VaccineName;
                    _CvxCode = (e.AddedItems[0] as mileRelList).CVXCode;
                    _ProcedureCode = (e.AddedItems[0] as mileRelList).ProcedureCode;
                    _NDCCode = (e.AddedItems[0] as mileRelList).NDCCode;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
                
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing always reports true and never calls SaveData, so moves made after the last
            // save stay unwritten.
            DialogResult = true;
        }

        /// <summary>
        /// Rewrites the whole category: every stored row of this type is deleted, then the grid
        /// rows are added again, each with its RecNo and columns, and OrderNo 0, 1, 2, ... in grid
        /// order. Both go out in one SaveChanges, so a failure leaves the stored rows as they were.
        /// </summary>
        private void SaveData()
        {
            try
            {
                using (Ehr_VcEntities vc = new Ehr_VcEntities(ConnStr.EFConnectionString(_metaData)))
                {
                    // DeleteObject only marks rows; nothing is removed until the single
                    // SaveChanges below.
                    var vcTypes = from a in vc.mileRelList.Where(vcList => vcList.VaccineType == _VaccineType)
                                  select a;
                    foreach (var itms in vcTypes)
                    {
                        vc.mileRelList.DeleteObject(itms);
                    }

                    // OrderNo is numbered with a short, so it counts 0 to 32767; beyond that the
                    // unchecked increment wraps to negative numbers.
                    short ctr = 0;
                    if (grdXrxvcList.Items.Count > 0)
                    {
                        // Grid Items follow the grid's current order; for example, a grid showing
                        // [B,A,C] stores B as 0, A as 1 and C as 2.
                        foreach (mileRelList itms in grdXrxvcList.Items)
                        {
                            mileRelList temp = new mileRelList();
                            temp.RecNo = itms.RecNo;
                            // Every re-added row is given the current type, whatever type its grid
                            // object holds.
                            temp.VaccineType = _VaccineType;
                            temp.VaccineName = itms.VaccineName;
                            temp.CVXCode = itms.CVXCode;
                            temp.NDCCode = itms.NDCCode;
                            temp.VaccineManufacturer = itms.VaccineManufacturer;
                            temp.ManufacturerCode = itms.ManufacturerCode;
                            temp.VaccineLotNumber = itms.VaccineLotNumber;
                            temp.ExpirationDate = itms.ExpirationDate;
                            temp.PublishedDate = itms.PublishedDate;
                            temp.Route = itms.Route;
                            temp.OrderNo = ctr;
                            temp.ProcedureCode = itms.ProcedureCode;
                            ctr++;
                            vc.mileRelList.AddObject(temp);
                        }
                    }
                    vc.SaveChanges();
                    // Cleared only once written, so a failed save is tried again by the next one.
                    _OrderChanged = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
