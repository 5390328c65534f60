/*
 * Drives one patient's immunization history and forecast exchange. The Get menu has
 * HistoryForecastQryHL7Controller build a query from the patient, doctor and facility ids, shows
 * it in tbHL7 and sends it asynchronously through a UtilServiceClient; the completion handler puts
 * the reply in tbHistoryForecast and parses it. Save copies both text boxes into a record keyed by
 * patient id, and View re-parses the stored reply without calling the service. Parsing branches on
 * header profile ids: Z34 reports a query status, while Z32 or Z42 builds a view model, stores it
 * and opens HistoryViewForm.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using talriraCm_ConnStr;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for HistoryForm.xaml
    /// </summary>
    public partial class HistoryForm : Window
    {
        string _metaData = "res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";
        /// <summary>
        /// Ids captured by the constructor; _patId is both passed to the controllers and used as
        /// the lookup key for the saved transaction record.
        /// </summary>
        string _patId = "";
        string _fclId = "";
        string _dctId = "";
        string _userId = "";
        DateTime? _dateOfVisit;

        /// <summary>
        /// One context per window, created in the constructor and reused by Save and View for the
        /// window's lifetime.
        /// </summary>
        Ehr_VcEntities _context;

        public HistoryForm(string patId, string dctId, string fclId, string userId, DateTime? dateOfVisit)
        {
            _patId = patId;
            _fclId = fclId;
            _dctId = dctId;
            _userId = userId;
            _dateOfVisit = dateOfVisit;
            _context = new Ehr_VcEntities(talriraCm_ConnStr.ConnStr.EFConnectionString(_metaData));
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void mnuClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the query box first, so a failure while building leaves no stale query that Save
        /// could later store alongside a new reply.
        /// </summary>
        private void mnuGetHistoryForecast_Click(object sender, RoutedEventArgs e)
        {
            string strMessage = string.Empty;

            tbHL7.Text = string.Empty;

            try
            {
                Controller.HistoryForecastQryHL7Controller historyForecastQryHL7Controller = new Controller.HistoryForecastQryHL7Controller(_patId, _dctId, _fclId);

                // Prepare Request data for History/Forecast query
                Model.HistoryForecastQry historyForecastQry = historyForecastQryHL7Controller.GetHistoryForecastQryData();

                // Prepare Request message for History/Forecast query
                strMessage = historyForecastQryHL7Controller.GetHistoryForecastQryMesssage(historyForecastQry);

                tbHL7.Text = strMessage;

                // Only non-blank messages are sent; an empty build result leaves the busy
                // indicator off and nothing in flight.
                if (tbHL7.Text.Trim() != string.Empty)
                {
                    busyIndicator.IsBusy = true;
                    // A new client per request, released by Abort in the completion handler; the
                    // handler is attached before the async call so its completion cannot be
                    // missed.
                    UtilServiceReference.UtilServiceClient webClient = new UtilServiceReference.UtilServiceClient();

                    webClient.RequestHistoryFromCAIRCompleted += new EventHandler<UtilServiceReference.RequestHistoryFromCAIRCompletedEventArgs>(webClient_RequestHistoryFromCAIRCompleted);
                    webClient.RequestHistoryFromCAIRAsync(tbHL7.Text);
                }

                // Clearing after starting the call works because the Completed event is posted
                // back to this UI thread and so runs only after this handler returns. The empty
                // box also makes Save refuse until a fresh reply arrives.
                tbHistoryForecast.Text = string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void webClient_RequestHistoryFromCAIRCompleted(object sender, UtilServiceReference.RequestHistoryFromCAIRCompletedEventArgs e)
        {
            try
            {
                // Turned off first so the indicator stops on every path, including errors thrown
                // below.
                this.busyIndicator.IsBusy = false;
                // The client served this one call; Abort releases it and, unlike Close, never throws
                // on a faulted channel.
                ((ICommunicationObject)sender).Abort();
                // Error is checked before Result because reading Result on a failed call throws; a
                // successful call with an empty reply shows nothing and leaves the reply box
                // empty.
                if (e.Error == null)
                {
                    if (!string.IsNullOrEmpty(e.Result))
                    {
                        string strMessage = e.Result;

                        tbHistoryForecast.Text = strMessage;

                        ParseResponseMessageAndView(strMessage);
                    }
                }
                else
                {
                    MessageBox.Show("Error while transmitting hl7 to CAIR. Details: " + e.Error.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                // Also catches anything thrown while parsing, saving or opening the view window
                // inside ParseResponseMessageAndView.
                MessageBox.Show("Error while transmitting or saving hl7 to CAIR/To Database. Details: " + ex.Message + ex.InnerException + ex.StackTrace, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Stores the current query and reply for the patient: it updates the first record whose
        /// PatId matches and otherwise inserts one, so repeated saves overwrite that same record
        /// rather than adding new ones.
        /// </summary>
        private void mnuSaveHistory_Click(object sender, RoutedEventArgs e)
        {
            string strResponse_Content = tbHistoryForecast.Text;

            if (!string.IsNullOrEmpty(strResponse_Content))
            {
                try
                {
                    if (_context != null)
                    {
                        var transaction = _context.mileRelHistoryForecastTransactions.Where(m => m.PatId == _patId).FirstOrDefault();
                        // The update path replaces every stored value, including the doctor,
                        // facility, user and a local timestamp from DateTime.Now.
                        if (transaction != null)
                        {
                            // Update
                            transaction.Query = tbHL7.Text;
                            transaction.Response = strResponse_Content;
                            transaction.DctId = _dctId;
                            transaction.FclId = _fclId;
                            transaction.UserId = _userId;
                            transaction.TransactionDateTime = DateTime.Now;
                        }
                        else
                        {
                            // Insert
                            transaction = new mileRelHistoryForecastTransactions();
                            // A fresh Guid serves as record number because the row is new; the add
                            // call queues the insert, and the SaveChanges below writes either
                            // case.
                            transaction.RecNo = Guid.NewGuid();
                            transaction.PatId = _patId;
                            transaction.Query = tbHL7.Text;
                            transaction.Response = strResponse_Content;
                            transaction.DctId = _dctId;
                            transaction.FclId = _fclId;
                            transaction.UserId = _userId;
                            transaction.TransactionDateTime = DateTime.Now;
                            _context.AddTomileRelHistoryForecastTransactions(transaction);
                        }
                        _context.SaveChanges();
                    }
                    MessageBox.Show("History/Forecast saved successfully", "Information", MessageBoxButton.OK);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                MessageBox.Show("Unable to save message : Response message is null or empty.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Re-parses the reply stored for this patient and opens the same status messages or view
        /// window as a live reply would, without contacting the service.
        /// </summary>
        private void mnuViewHistory_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (_context != null)
                {
                    var transaction = _context.mileRelHistoryForecastTransactions.Where(m => m.PatId == _patId).FirstOrDefault();
                    if (transaction != null)
                    {
                        ParseResponseMessageAndView(transaction.Response);
                    }
                    else
                    {
                        MessageBox.Show("No previously retrived history/forecast record found.", "Information", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// The controller turns the raw text into segment objects; a null result ends here with no
        /// message, and any exception propagates to the calling handler's catch.
        /// </summary>
        private void ParseResponseMessageAndView(string msg)
        {
            Controller.HistoryForecastResponseHL7Controller historyForecastResponseHL7Controller = new Controller.HistoryForecastResponseHL7Controller(_patId, _dctId, _fclId);

            // Parse hl7-response message into attributes
            Model.HistoryForecastResponse historyForecastResponse = historyForecastResponseHL7Controller.ParseResponseMesssage(msg);

            if (historyForecastResponse != null)
            {
                // Check Message header info
                if (historyForecastResponse.MSH != null)
                {
                    // Z34 is tested before Z32 and Z42, so a header that lists it alongside either
                    // gets only the status handling and no view window.
                    if (historyForecastResponse.MSH.MSH21_List.Any(m => m.EntityId == "Z34"))
                    {
                        // The QAK02 codes handled are NF, TM, PD, and AR or AE; any other value
                        // shows nothing.
                        string strTransactionStatus = historyForecastResponse.QAK.QAK02_QueryResponseStatus;
                        if (strTransactionStatus == "NF")
                        {
                            MessageBox.Show("No matching records were found for the person in the query, no errors", "Query Response", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                        else if (strTransactionStatus == "TM")
                        {
                            MessageBox.Show("Too many matching records were found for the person in the query", "Query Response", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                        else if (strTransactionStatus == "PD")
                        {
                            MessageBox.Show("Patient doesnt consent to share his/her data", "Query Response", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                        else if (strTransactionStatus == "AR" || strTransactionStatus == "AE")
                        {
                            // Splitting on every line-ending form and dropping blanks lets index 2
                            // mean the third segment whatever line ending the reply uses.
                            string[] segments = msg.Split(new[] { "\n", "\r\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);

                            // Takes the third segment and shows its last pipe-separated field: for
                            // "ERR|a|b" the split gives three fields and index 2 yields "b". A
                            // segment ending in "|" yields empty text, and a reply with fewer than
                            // three segments throws, landing in the caller's catch.
                            string errorSegment = segments[2];
                            string[] errorFields = errorSegment.Split(new[] { '|' });
                            string errorText = errorFields[errorFields.Length - 1];
                            MessageBox.Show(errorText, "Query Response", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                    }
                    else
                    {
                        if (historyForecastResponse.MSH.MSH21_List.Any(m => m.EntityId == "Z32"))
                        {
                            HistoryViewForm historyViewForm;
                            Model.HistoryViewModel historyViewModel;

                            // Z32 and Z42 take the same path: build the view model, persist it,
                            // then open the viewer, so a save failure throws before the window is
                            // created.
                            historyViewModel = historyForecastResponseHL7Controller.ParseAndView(historyForecastResponse);

                            // Save into DB
                            historyForecastResponseHL7Controller.parseAndSave(historyViewModel);

                            // View the data
                            historyViewForm = new HistoryViewForm(historyViewModel);
                            // Owning the viewer keeps it above this window and closes it when this
                            // window closes; Show leaves both windows usable.
                            historyViewForm.Owner = Window.GetWindow(this);
                            historyViewForm.Show();
                        }
                        else if (historyForecastResponse.MSH.MSH21_List.Any(m => m.EntityId == "Z42"))
                        {
                            HistoryViewForm historyViewForm;
                            Model.HistoryViewModel historyViewModel;

                            historyViewModel = historyForecastResponseHL7Controller.ParseAndView(historyForecastResponse);

                            // Save into DB
                            historyForecastResponseHL7Controller.parseAndSave(historyViewModel);

                            // View the data
                            historyViewForm = new HistoryViewForm(historyViewModel);
                            historyViewForm.Owner = Window.GetWindow(this);
                            historyViewForm.Show();
                        }
                        else
                        {
                            MessageBox.Show("Invalid response message profile is received.", "Response", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No message header found OR Message is empty..", "Response", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
    }
}
