/*
 * Runs a window that prepares, sends and records one patient's immunization submission to the CAIR
 * registry. On load it creates the entity context and requests code sets asynchronously. When they
 * arrive it fills the publicity list and restores the saved parameters. Menu commands build the
 * HL7 text from the form fields through ImmunizationHL7Controller. They then transmit it through a
 * web service, queue it in an outgoing table in LANNETRA mode, or parse a pasted reply. Replies
 * are parsed with NHapi and recorded through the shared _context, which parseAndSaveResponse
 * needs, so Window_Loaded must have created it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml;
using talriraCmParams;
using mileRel.Model;
using talriraGlb;
using talriraSys;
using System.Diagnostics;
using talriraSysUsers;
using talriraCm_ConnStr;
using mileRel.Model.ProcessHL7Message;
using System.Data.SqlClient;
using System.Windows.Forms;
using talriraCmHL7;
using System.Xml.Linq;
using System.Windows.Controls.Primitives;
using mileRel.Controller;
using System.Data.Objects;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for RegisteryEditForm.xaml
    /// </summary>
    public partial class RegisteryEditForm : Window
    {
        /// <summary>
        /// Serves as the key given to Params.XmlGet and Params.XmlPut, and as the root element name
        /// that paramSave writes. paramLoad accepts any root name.
        /// </summary>
        private const string _paramName = "VacRegistery";
        private string _patId = "";
        private string _fclId = "";
        private string _dctId = "";
        private string _userId = "";
        private DateTime? _dateOfVisit = null;
        /// <summary>
        /// The entity model resources, which ConnStr.EFConnectionString combines into the
        /// connection string for _context.
        /// </summary>
        private string _metaData = @"res://*/ModelEhr_Vc.csdl|res://*/ModelEhr_Vc.ssdl|res://*/ModelEhr_Vc.msl";
        /// <summary>
        /// Holds the subset of _codeSetAllList whose CodeType is HL70215. It supplies the
        /// PublicityName items and the text-to-code lookup in PublicityName_TextChanged. Both lists
        /// stay empty until the code set reply arrives, so the lookup finds nothing and the
        /// controller receives an empty list.
        /// </summary>
        private List<mileRel.CodeSetServiceReference.VcCodeSet> _codeSetPublicityList = new List<mileRel.CodeSetServiceReference.VcCodeSet>();
        private List<mileRel.CodeSetServiceReference.VcCodeSet> _codeSetAllList = new List<mileRel.CodeSetServiceReference.VcCodeSet>();
        /// <summary>
        /// Stays null until Window_Loaded creates it, and stays null if that creation throws. The
        /// same context instance collects every change that parseAndSaveResponse makes.
        /// </summary>
        private Ehr_VcEntities _context;
        /// <summary>
        /// Only stores the ids and the visit date; nothing is loaded until Window_Loaded runs.
        /// </summary>
        public RegisteryEditForm(string patId, string dctId, string fclId, string userId, DateTime? dateOfVisit)
        {
            _patId = patId;
            _fclId = fclId;
            _dctId = dctId;
            _userId = userId;
            _dateOfVisit = dateOfVisit;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                _context = new Ehr_VcEntities(ConnStr.EFConnectionString(_metaData));
                _connectionString = ConnStr.ConnectionString;
                mileRel.CodeSetServiceReference.CodeSetServiceClient client = new mileRel.CodeSetServiceReference.CodeSetServiceClient();
                client.GetVcCodeSetAllCompleted += new EventHandler<mileRel.CodeSetServiceReference.GetVcCodeSetAllCompletedEventArgs>(CodeSetClient_GetVcCodeSetAllCompleted);
                // The busy indicator is cleared either in CodeSetClient_GetVcCodeSetAllCompleted
                // or in the catch below.
                busyIndicator.IsBusy = true;
                client.GetVcCodeSetAllAsync();
                // In LANNETRA mode, messages are queued by Export instead of being transmitted.
                if (Glb.IsLANNETRA())
                {
                    mnuTransmit.Visibility = System.Windows.Visibility.Collapsed;
                    mnuExport.Visibility = System.Windows.Visibility.Visible;
                }
            }
            catch(Exception exc)
            {
                // If the context or client setup throws, the completed handler never runs, so the
                // indicator has to be cleared here.
                busyIndicator.IsBusy = false;
                System.Windows.MessageBox.Show("There was an error loading data. Details: " + exc.Message,"Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        void CodeSetClient_GetVcCodeSetAllCompleted(object sender, mileRel.CodeSetServiceReference.GetVcCodeSetAllCompletedEventArgs e)
        {
            // Cleared first, so no exception further down can leave the window stuck in the busy
            // state.
            busyIndicator.IsBusy = false;
            try
            {
                // The client served this one call; Abort releases it and, unlike Close, never throws
                // on a faulted channel.
                ((System.ServiceModel.ICommunicationObject)sender).Abort();
                if(e.Error == null)
                {
                    // A null or empty result leaves both lists empty, so the publicity combo shows
                    // no choices.
                    if(e.Result != null && e.Result.Count > 0)
                    {
                        _codeSetAllList = e.Result;
                        _codeSetPublicityList = _codeSetAllList
                            .Where(c => c.CodeType == mileRel.CodeSetServiceReference.VcCodeType.HL70215.ToString())
                            .ToList();
                        // The combo shows only the texts; the matching code is looked up again by
                        // exact text in PublicityName_TextChanged.
                        PublicityName.ItemsSource = _codeSetPublicityList
                              .Select(c => c.CodeText)
                              .ToList();
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("There was an error loading data. Details: " + e.Error.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                }
                // Parameters are loaded whatever the code sets brought, so a later paramSave never
                // blanks the stored ones.
                paramLoad();
            }
            catch(Exception exc)
            {
                System.Windows.MessageBox.Show("There was an error loading data. Details: " + exc.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Restores the six form fields from the stored XML. The root is taken as doc.FirstChild,
        /// which relies on the stored text starting with the root element; XDocument.ToString in
        /// paramSave writes no declaration. Only elements with non-empty text overwrite a field, so
        /// missing or empty elements keep the values from the XAML. A parse error shows its raw
        /// message, and fields filled before the error keep their new values.
        /// </summary>
        private void paramLoad()
        {
            string argText = Params.XmlGet(_paramName, false);
            // An empty string means nothing was stored, so the fields keep their defaults.
            if (argText != "")
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(argText);
                    if (doc.HasChildNodes)
                    {
                        XmlNode root = doc.FirstChild;
                        XmlNodeList Nodes = root.ChildNodes;
                        foreach (XmlNode aNode in Nodes)
                        {
                            if (aNode.NodeType == XmlNodeType.Element)
                            {
                                // Elements are matched by exact, case-sensitive name; unknown
                                // elements are ignored.
                                if (aNode.Name == "SourceFolder" && aNode.InnerText != null && aNode.InnerText != "")
                                {
                                    this.SourceFolder.Text = aNode.InnerText;
                                }
                                if (aNode.NodeType == XmlNodeType.Element)
                                {
                                    if (aNode.Name == "PortalUserName" && aNode.InnerText != null && aNode.InnerText != "")
                                    {
                                        this.PortalUserName.Text = aNode.InnerText;
                                    }
                                }
                                if (aNode.NodeType == XmlNodeType.Element)
                                {
                                    if (aNode.Name == "PortalPassword" && aNode.InnerText != null && aNode.InnerText != "")
                                    {
                                        this.PortalPassword.Text = aNode.InnerText;
                                    }
                                }
                                if (aNode.NodeType == XmlNodeType.Element)
                                {
                                    if (aNode.Name == "CAIRSiteName" && aNode.InnerText != null && aNode.InnerText != "")
                                    {
                                        // The CAIRSiteName element fills the CAIRSiteID box;
                                        // paramSave writes the same pairing in reverse.
                                        this.CAIRSiteID.Text = aNode.InnerText;
                                    }
                                }
                                if (aNode.NodeType == XmlNodeType.Element)
                                {
                                    if (aNode.Name == "CAIRRegionCode" && aNode.InnerText != null && aNode.InnerText != "")
                                    {
                                        this.CAIRRegionCode.Text = aNode.InnerText;
                                    }
                                }
                                if (aNode.NodeType == XmlNodeType.Element)
                                {
                                    if (aNode.Name == "SendingFacilityID" && aNode.InnerText != null && aNode.InnerText != "")
                                    {
                                        this.SendingFacilityID.Text = aNode.InnerText;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    System.Windows.MessageBox.Show(exc.Message);
                }
            }
        }
        /// <summary>
        /// Writes all six fields every time, empty ones included, as child elements of the
        /// _paramName root; XElement escapes the text. An empty field saved here is skipped by
        /// paramLoad, so the box keeps its XAML default on the next load.
        /// </summary>
        private void paramSave()
        {
            XDocument argDoc = new XDocument();
            XElement aNode = new XElement(_paramName);
            argDoc.Add(aNode);
            
            XElement detail = new XElement("SourceFolder", this.SourceFolder.Text);
            aNode.Add(detail);

            XElement detail1 = new XElement("PortalUserName", this.PortalUserName.Text);
            aNode.Add(detail1);

            XElement detail2 = new XElement("PortalPassword", this.PortalPassword.Text);
            aNode.Add(detail2);

            XElement detail3 = new XElement("CAIRSiteName", this.CAIRSiteID.Text);
            aNode.Add(detail3);

            XElement detail4 = new XElement("CAIRRegionCode", this.CAIRRegionCode.Text);
            aNode.Add(detail4);

            XElement detail5 = new XElement("SendingFacilityID", this.SendingFacilityID.Text);
            aNode.Add(detail5);
            
            // The text written here is exactly what paramLoad parses; the false flag matches the
            // flag paramLoad passes to XmlGet.
            Params.XmlPut(argDoc.ToString(), _paramName, false);
        }
        private void mnuClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exc)
            {
                System.Windows.MessageBox.Show(exc.Message);
            }
        }
        private void SelectFolder_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A Windows Forms folder dialog opened from this WPF window; the empty
                // SelectedPath lets the dialog choose its own starting folder.
                System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();

                folderBrowserDialog.SelectedPath = @"";

                // A cancelled dialog leaves the folder field as it was.
                if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    SourceFolder.Text = folderBrowserDialog.SelectedPath;
            }
            catch (System.Exception aErr)
            {
                System.Windows.MessageBox.Show("Error selecting folder. Details: " + aErr.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }

        }

        /// <summary>
        /// Builds the message only if the box is empty, so any text the user typed or edited is
        /// sent as it stands.
        /// </summary>
        private void mnuTransmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbHL7.Text))
                    DisplayHL7Message();
                // Reached when the box is empty or holds only whitespace, for example after
                // DisplayHL7Message stopped on missing CAIR ids and already showed why. Nothing is
                // sent.
                if (tbHL7.Text.Trim() == string.Empty)
                {
                }
                else
                {
                    busyIndicator.IsBusy = true;
                    mileRel.UtilServiceReference.UtilServiceClient client = new mileRel.UtilServiceReference.UtilServiceClient();
                    client.TransmitImmunizationToCAIRCompleted += new EventHandler<mileRel.UtilServiceReference.TransmitImmunizationToCAIRCompletedEventArgs>(webClient_TransmitImmunizationToCAIRCompleted);
                    // The reply is handled in webClient_TransmitImmunizationToCAIRCompleted, which
                    // clears the busy indicator.
                    client.TransmitImmunizationToCAIRAsync(tbHL7.Text);
                }
            }
            catch (Exception exc)
            {
                System.Windows.MessageBox.Show("Error transmitting HL7 Message. Details: " + exc.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// A reply that starts with "MSH" is treated as an HL7 reply and recorded. Any other
        /// non-empty text is shown as the service's error text and is not recorded. A null or empty
        /// result only clears the busy indicator.
        /// </summary>
        void webClient_TransmitImmunizationToCAIRCompleted(object sender, mileRel.UtilServiceReference.TransmitImmunizationToCAIRCompletedEventArgs e)
        {
            try
            {
                busyIndicator.IsBusy = false;
                ((System.ServiceModel.ICommunicationObject)sender).Abort();
                if (e.Error == null)
                {
                    if (!string.IsNullOrEmpty(e.Result))
                    {
                        // The reply is kept in two places: parseAndSaveResponse parses
                        // _hl7Message, but stores tbHL7Res.Text as the MessageACK.
                        _hl7Message = e.Result;
                        tbHL7Res.Text = _hl7Message;
                        if (_hl7Message.StartsWith("MSH"))
                            parseAndSaveResponse(true);
                        else
                            System.Windows.MessageBox.Show(_hl7Message, "Error while transmitting hl7 to CAIR.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("Error while transmitting hl7 to CAIR. Details: " + e.Error.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                }
            }
            catch (Exception exc)
            {
                System.Windows.MessageBox.Show("Error while transmitting or saving hl7 to CAIR/To Database. Details: " + exc.Message + exc.InnerException + exc.StackTrace, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Records one registry transaction: a new RecNo, the current local time, the sent text
        /// from tbHL7 and the reply text from tbHL7Res. Each pending vaccination for the patient is
        /// linked to that RecNo. Except when parsing throws HL7Exception, SaveChanges runs whatever
        /// the reply held: an ERR reply or a non-ACK message is still saved, only without the
        /// submitted flags.
        /// </summary>
        private void parseAndSaveResponse(bool isTransmitted)
        {
            mileRelRegistryTransactions registryTransaction = new mileRelRegistryTransactions();
            registryTransaction.PatId = _patId;
            registryTransaction.RecNo = Guid.NewGuid();
            registryTransaction.SentDateTime = DateTime.Now;
            registryTransaction.HL7Message = tbHL7.Text;
            registryTransaction.MessageACK = tbHL7Res.Text;
            _context.AddTomileRelRegistryTransactions(registryTransaction);
            // Sorting by EnteredDate changes only the order of the loops; every pending row is
            // linked.
            var list = ImmunizationHL7Controller.PendingVaccinations(_context, this._patId).ToList();

            if (list != null)
            {
                list = list.OrderBy(c => c.EnteredDate).ToList();
            }
            
            foreach(var x in list)
            {
                x.RegistryTransactionRecNo = registryTransaction.RecNo;
            }
            try
            {
                NHapi.Base.Parser.PipeParser parser = new NHapi.Base.Parser.PipeParser();                
                // Parses _hl7Message: the text the service returned, or from the menu the contents
                // of tbHL7Res. An empty or malformed reply fails the parse, so nothing is saved.
                NHapi.Base.Model.IMessage structure = parser.Parse(_hl7Message);
                // Only the V2.5.1 ACK type counts. Any other message type that parses falls to the
                // "No ACK" branch, and the transaction is still saved.
                if (structure is NHapi.Model.V251.Message.ACK)
                {
                    // The text "ERR" anywhere in the reply selects this branch. The message shown
                    // is the last pipe-separated field of the last line. For a last line
                    // "ERR|a|b|Patient not found" it is "Patient not found". Lines are split only
                    // on "\n" or "\r\n", so a reply whose segments end in bare "\r" counts as one
                    // line.
                    if (_hl7Message.Contains("ERR"))
                    {
                        string[] lines = _hl7Message.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                        string errLine = lines[lines.Length - 1];
                        string[] parts = errLine.Split('|');
                        string errMessage = parts[parts.Length - 1];
                        System.Windows.MessageBox.Show(errMessage, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);                        
                    }
                    else
                    {
                        // From the Parse/Save menu, isTransmitted is false, so a successful ACK
                        // links the rows to the transaction without marking them as submitted.
                        if (isTransmitted)
                        {
                            foreach (var x in list)
                            {
                                x.IsSubmittedToRegistry = true;
                                x.RegistrySentDate = DateTime.Now;
                            }
                        }
                        System.Windows.MessageBox.Show("Message was successfully received.", "Transmission Message", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("Error while transmitting hl7 to CAIR. No ACK Received", "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                }
            }
            catch (NHapi.Base.HL7Exception hl7Exc)
            {
                // Rethrowing drops the original stack and skips SaveChanges below, so nothing from
                // this call is persisted; the transaction row and the links are taken out of the
                // shared context first, so no later SaveChanges writes them either.
                _context.Detach(registryTransaction);
                // StoreWins reloads the vaccination rows from the database, which discards the
                // RegistryTransactionRecNo values set above.
                _context.Refresh(RefreshMode.StoreWins, list);
                throw new NHapi.Base.HL7Exception(hl7Exc.Message);
            }
            // Commits the transaction row, the links and, when set, the submitted flags, together
            // with any other pending changes in the shared context.
            _context.SaveChanges();
        }

        /// <summary>
        /// Errors from paramSave, such as a failing Params.XmlPut, are reported here instead of
        /// ending the handler.
        /// </summary>
        private void mnuSaveParams_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                paramSave();
            }
            catch (System.Exception exc)
            {
                System.Windows.MessageBox.Show("Error saving parameters. Details: " + exc.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }
        string _connectionString = string.Empty;
        private void mnuCreateHL7Message_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DisplayHL7Message();
            }
            catch (Exception exc)
            {
                System.Windows.MessageBox.Show("Error creating HL7 Message. Details: " + exc.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Builds the message if the box is empty, asks for confirmation, and on Yes inserts one
        /// row into talriraLannetraOutgoing. A failed build returns before the confirmation is
        /// shown.
        /// </summary>
        private void mnuExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (tbHL7.Text == "")
                    DisplayHL7Message();
            }
            catch (Exception exc)
            {
                System.Windows.MessageBox.Show("Error creating HL7 Message. Details: " + exc.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            string confirm = "This will export this Immunization to HIE?";
            string hdr = "Confirmation: export Immunization";
            MessageBoxResult result;

            System.Windows.MessageBoxButton btn = System.Windows.MessageBoxButton.YesNo;
            System.Windows.MessageBoxImage img = System.Windows.MessageBoxImage.Question;
            result = System.Windows.MessageBox.Show(confirm, hdr, btn, img);
            
            if ( result == System.Windows.MessageBoxResult.Yes )
            {
                talriraCmHL7.HL7 oHL7 = new talriraCmHL7.HL7();
                System.Data.DataSet dstamt = new System.Data.DataSet();

                SqlConnection con = null;
                try
                {

                    var cmdtext = @"
  --delete from talriraLannetraOutgoing where Recno = @Recno
  Insert into talriraLannetraOutgoing([Recno], [MsgType], [Hl7], [UserId], [MsgDateTime]) 
  select @Recno, @MsgType, @Hl7, @UserId, @MsgDateTime
";
                    // The plain ADO.NET connection string from ConnStr, not the entity connection
                    // used by _context.
                    con = new System.Data.SqlClient.SqlConnection(ConnStr.ConnectionString );
                    
                    SqlCommand cmdSav = new SqlCommand(cmdtext, con);
                    // Every export gets a fresh Recno, so exporting the same message twice inserts
                    // two rows.
                    cmdSav.Parameters.Add("@Recno", System.Data.SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();
                    cmdSav.Parameters.Add("@MsgType", System.Data.SqlDbType.VarChar, 25).Value = "VC";
                    cmdSav.Parameters.Add("@Hl7", System.Data.SqlDbType.VarChar).Value = tbHL7.Text;
                    // Uses User.Id from the shared user state, not the _userId given to the
                    // constructor.
                    cmdSav.Parameters.Add("@UserId", System.Data.SqlDbType.VarChar, 25).Value = User.Id;
                    cmdSav.Parameters.Add("@MsgDateTime", System.Data.SqlDbType.DateTime).Value = DateTime.Now;
                    
                    con.Open();
                    cmdSav.ExecuteNonQuery();
                    con.Close();
                    
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                    // con is null if the connection constructor threw.
                    if (con != null)
                        con.Close();
                }
            }


            
        }

        /// <summary>
        /// Holds the last reply text. The transmit handler or the Parse/Save menu writes it, and
        /// parseAndSaveResponse reads it.
        /// </summary>
        public string _hl7Message { get; set; }
        /// <summary>
        /// Outside the LANNETRA mode, the three CAIR ids are required and the parameters are saved
        /// before the message is built. In that mode, neither validation nor saving happens.
        /// </summary>
        private void DisplayHL7Message()
        {
            // Outside LANNETRA mode every missing id adds one line to the same box. With both the
            // site id and the region code empty, two lines are shown and the method returns,
            // leaving tbHL7 unchanged.
            if (!Glb.IsLANNETRA())
            {
                string valText = string.Empty;

                if (SendingFacilityID.Text == "")
                {
                    valText = valText + System.Environment.NewLine + "Please specify CAIR Sending Facility Id";
                }
                if (CAIRSiteID.Text == "")
                {
                    valText = valText + System.Environment.NewLine + "Please specify CAIR Site Id that was assgined to you once you registered with CAIR";
                }
                if (CAIRRegionCode.Text == "")
                {
                    valText = valText + System.Environment.NewLine + "Please specify CAIR Region code (i.e. CAIRLO for L.A. or Orange County)";
                }
                if (!string.IsNullOrEmpty(valText))
                {
                    System.Windows.MessageBox.Show(valText, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                    return;
                }
                // Saved before building, so the ids used in the message are the ones restored next
                // time.
                paramSave();
            }
            // Both Collect methods fill the fields the controller constructor reads, so they must
            // run before it.
            CollectImmunizationAdditionalInfo();
            CollectRegistryInformation();
            mileRel.Controller.ImmunizationHL7Controller hl7Controller = new mileRel.Controller.ImmunizationHL7Controller(_patId, string.Empty, this._fclId, this._userId, this._dateOfVisit, _immunizationAddInfo, _registryInfo, _codeSetAllList);
            // Replaces whatever the box held. Transmit and Export rebuild only when the box is
            // empty, whereas Create rebuilds every time.
            tbHL7.Text = hl7Controller.GenerateImmunzationHL7();
        }
        /// <summary>
        /// Opens the registry's web page with the shell's default handler; a failure is reported,
        /// not thrown.
        /// </summary>
        private void mnuCAIRWebSite_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start("http://cairweb.org/");
            }
            catch (Exception exc)
            {
                System.Windows.MessageBox.Show("Error opening webpage http://cairweb.org/. Details: " + exc.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Opens the registry's HL7 validator page in the same way; a failure is reported, not
        /// thrown.
        /// </summary>
        private void mnuCAIRValidator_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start("https://igsstag.cdph.ca.gov/CAIRHL7WebValidator/");
            }
            catch (Exception exc)
            {
                System.Windows.MessageBox.Show("Error opening webpage https://igsstag.cdph.ca.gov/CAIRHL7WebValidator/. Details: " + exc.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }

        }

        /// <summary>
        /// Clears the code first, so text that matches no entry leaves PublicityCode empty, and
        /// CollectRegistryInformation then sends no publicity data. The match is exact and
        /// case-sensitive, and with duplicate texts the first code wins. Exceptions are swallowed.
        /// </summary>
        private void PublicityName_TextChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                PublicityCode.Text = string.Empty;
                string aStr = _codeSetPublicityList
                            .Where(c => c.CodeText == PublicityName.Text)
                              .Select(c => c.Code)
                              .FirstOrDefault();
                if (!string.IsNullOrEmpty(aStr))
                    PublicityCode.Text = aStr;
            }
            catch { }
        }
        /// <summary>
        /// Filled by CollectImmunizationAdditionalInfo on each build and passed to the controller;
        /// null before the first build.
        /// </summary>
        private ImmunizationAdditionalInfo _immunizationAddInfo = null;        
        private void CollectImmunizationAdditionalInfo()
        {
            this._immunizationAddInfo = new ImmunizationAdditionalInfo();
            this._immunizationAddInfo.SendingFacility = SendingFacilityID.Text.Trim();
            // The receiving application is fixed, while the receiving facility comes from the
            // region code box.
            this._immunizationAddInfo.ReceivingApplication = "CAIR";
            this._immunizationAddInfo.ReceivingFacility = CAIRRegionCode.Text.Trim();
            // The control id is the local time to the millisecond: fourteen digits, a dot, then
            // three digits. Two builds within the same millisecond get the same id.
            this._immunizationAddInfo.ControlId = DateTime.Now.ToString("yyyyMMddHHmmss.fff");
            this._immunizationAddInfo.CairSiteId = CAIRSiteID.Text.Trim();
            // Throws if cmbUseOID has no selection; the calling menu handler catches the error and
            // reports it.
            this._immunizationAddInfo.UseOID = this.cmbUseOID.SelectedValue.ToString();
        }
        /// <summary>
        /// Rebuilt from scratch on each build, so values from an earlier build never carry over.
        /// </summary>
        private RegistryAdditionalInfo _registryInfo = null;
        /// <summary>
        /// In each combo, index 0 means not set. Registry status maps 1, 2, 3 to A, I, U; a higher
        /// index leaves it unassigned. Protection maps 1 to Y and any other non-zero index to N.
        /// Each date is copied only when its own section applies. For example, status index 2 with
        /// no publicity and protection 0 gives status "I" and no protection indicator. Only when
        /// none of the three is set is ProtectionIndicator given "N".
        /// </summary>
        private void CollectRegistryInformation()
        {
                _registryInfo = new RegistryAdditionalInfo();
                if (RegistryStatus.SelectedIndex > 0 || !string.IsNullOrEmpty(PublicityCode.Text) || ProtectionStatus.SelectedIndex > 0)
                {
                    if (RegistryStatus.SelectedIndex > 0)
                    {
                        if (RegistryStatus.SelectedIndex == 1)
                            _registryInfo.RegistryStatus = "A";
                        else if (RegistryStatus.SelectedIndex == 2)
                            _registryInfo.RegistryStatus = "I";
                        else if (RegistryStatus.SelectedIndex == 3)
                            _registryInfo.RegistryStatus = "U";
                        if (RegistryStatusDate.SelectedDate.HasValue)
                            _registryInfo.RegistryStatusDateTime = RegistryStatusDate.SelectedDate.Value;
                    }
                    if (!string.IsNullOrEmpty(PublicityCode.Text))
                    {
                        _registryInfo.PublicityCode = PublicityCode.Text.Trim();
                        if (PublicityCodeDate.SelectedDate.HasValue)
                            _registryInfo.PublicityCodeDateTime = PublicityCodeDate.SelectedDate.Value;
                    }
                    if (ProtectionStatus.SelectedIndex > 0)
                    {
                        if (ProtectionStatus.SelectedIndex == 1)
                            _registryInfo.ProtectionIndicator = "Y";
                        else
                            _registryInfo.ProtectionIndicator = "N";

                        if (ProtectionStatusDate.SelectedDate.HasValue)
                            _registryInfo.ProtectionIndicatorDateTime = ProtectionStatusDate.SelectedDate.Value;
                    }
                }
                else
                    _registryInfo.ProtectionIndicator = "N";
        }

        private void mnuCAIRGuide_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Passes the document name to talriraSys.Sys.PdfShow; an error is reported, not
                // thrown.
                talriraSys.Sys.PdfShow("CAIR2_HL7v2.5.1DataExchangeSpecs");
            }
            catch (System.Exception ex)
            {
                System.Windows.MessageBox.Show("Error opening document. Details: " + ex.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Modal, so this window waits until the list form is closed.
        /// </summary>
        private void mnuHistory_Click(object sender, RoutedEventArgs e)
        {
            SentToRegistryListForm form = new SentToRegistryListForm();
            form.ShowDialog();
        }

        private void mnuDownload_Click(object sender, RoutedEventArgs e)
        {
            // Passes this window's own ids and visit date on to the modal HistoryForm.
            HistoryForm form = new HistoryForm(_patId, _dctId, _fclId, _userId, _dateOfVisit);
            form.ShowDialog();
        }

        /// <summary>
        /// Lets a reply pasted into tbHL7Res be parsed and recorded. tbHL7 is stored as the sent
        /// text even when it is empty.
        /// </summary>
        private void mnuParseSaveResponse_Click(object sender, RoutedEventArgs e)
        {                
            try
            {
                _hl7Message = tbHL7Res.Text;
                parseAndSaveResponse(false);
            }
            catch (Exception exc)
            {
                // Also reports the HL7Exception that parseAndSaveResponse rethrows after detaching
                // its changes.
                System.Windows.MessageBox.Show("Error while parsing/saving to Database. Details: " + exc.Message, "Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }


        }
    }
}
