/*
 * Shows every stored registry transaction in a grid ordered by sent time, and lets the user open
 * one row's message or acknowledgement text in a modal dialog. Loading runs when the window is
 * loaded: it opens an entity context, reads all rows, binds them only if there are any, and
 * disposes the context. Any failure while loading is shown in a message box instead of
 * propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.Objects;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for SentToRegistryListForm.xaml
    /// </summary>

    public partial class SentToRegistryListForm : Window
    {
        /// <summary>
        /// Resource paths for the model's conceptual, storage and mapping parts, combined into the
        /// Entity Framework connection string.
        /// </summary>
        string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";

        public SentToRegistryListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both arguments are ignored; this only runs the default constructor.
        /// </summary>
        public SentToRegistryListForm(string PatId,string oper)
            : this()
        {

        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadData();
        }
        private void LoadData()
        {
            try
            {
                using (Ehr_VcEntities objEntity = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData)))
                {
                    // Sorted by SentDateTime ascending, so the oldest transaction is listed first.
                    var sentList = from vcList in objEntity.mileRelRegistryTransactions
                                   orderby vcList.SentDateTime
                                   select vcList;
                             
                    List<mileRelRegistryTransactions> ListOfSentMessage = sentList.ToList();
                    // With zero rows the grid's ItemsSource is left as it was rather than set to
                    // an empty list.
                    if (ListOfSentMessage.Count > 0)
                    {
                        dgSent.ItemsSource = ListOfSentMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the grid keeps whatever it held before.
                MessageBox.Show(ex.Message);
            }

        }

        private void CloseExecuted(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnViewMessage_Click(object sender, RoutedEventArgs e)
        {
            // The clicked row's button does not select the row by itself, so the row is the
            // button's own data context, not SelectedItem.
            mileRelRegistryTransactions vr = ((FrameworkElement)sender).DataContext as mileRelRegistryTransactions;
            // ShowDialog blocks, so this handler returns only after the dialog is closed.
            DisplayForm d = new DisplayForm(vr.HL7Message);
            d.ShowDialog();
        }

        private void btnViewAcknowledgement_Click(object sender, RoutedEventArgs e)
        {
            // Same rule as the message button: the acknowledgement shown comes from the clicked
            // row.
            mileRelRegistryTransactions vr = ((FrameworkElement)sender).DataContext as mileRelRegistryTransactions;
            DisplayForm d = new DisplayForm(vr.MessageACK);
            d.ShowDialog();
        }

    }
}
