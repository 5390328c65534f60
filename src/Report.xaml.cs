/*
 * Shows or prints a local RDLC report in a WinForms ReportViewer hosted in a WPF window. The data
 * constructor stores a DataSet and the facility header values. On load the viewer is reset, the
 * embedded report definition is loaded, the first table is bound as DataSet1, and five report
 * parameters are set. When rendering finishes without error and view is false, the window opens
 * the print dialog.
 */
using System;
using System.Data;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for report.xaml
    /// </summary>
    public partial class report
    {
        DataSet _DS = null;
        bool _view = false;
        private string _compName = "";
        private string _providerName = "";
        private string _FclAddr = "";
        private string _FclCityStateZip = "";
        private string _FclPhoneFax = "";

        public report()
        {
            InitializeComponent();
        }

        public report(DataSet ds, string compName, string providerName, string FclAddr,
            string FclCityStateZip, string FclPhoneFax, bool view)
        {
            _DS = ds;
            _compName = compName;
            _providerName = providerName;
            _FclAddr = FclAddr;
            _FclCityStateZip = FclCityStateZip;
            _FclPhoneFax = FclPhoneFax;
            _view = view;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {

            this.Cursor = System.Windows.Input.Cursors.Wait;

            try
            {
                this.rptViewer.Visible = true;

                // Reset clears any earlier report and data sources from the viewer before the
                // embedded definition is named.
                this.rptViewer.Reset();
                this.rptViewer.LocalReport.ReportEmbeddedResource = "mileRel.mileRelReport.rdlc";

                this.rptViewer.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                this.rptViewer.AutoSize = true;

                // Only the first table of the DataSet is used. The name "DataSet1" must match the
                // data set name in the embedded report definition.
                Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1",
                    _DS.Tables[0]);
                this.rptViewer.LocalReport.DataSources.Add(reportDataSource);


                // These parameter names must match the ones defined in the report. Otherwise
                // SetParameters throws, which leads to the catch and closes the window.
                Microsoft.Reporting.WinForms.ReportParameter[] p =
                {
                    new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", _compName),
                    new Microsoft.Reporting.WinForms.ReportParameter("ProviderName", _providerName),
                    new Microsoft.Reporting.WinForms.ReportParameter("FclAddr", _FclAddr),
                    new Microsoft.Reporting.WinForms.ReportParameter("FclCityStateZip", _FclCityStateZip),
                    new Microsoft.Reporting.WinForms.ReportParameter("FclPhoneFax",_FclPhoneFax)
                };

                this.rptViewer.LocalReport.SetParameters(p);

                this.rptViewer.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                this.rptViewer.RefreshReport();
                this.WindowState = System.Windows.WindowState.Maximized;

            }
            catch (Exception x)
            {
                // On any failure the cursor is restored, the message is shown, and the window
                // closes without rendering.
                this.Cursor = System.Windows.Input.Cursors.Arrow;
                System.Windows.MessageBox.Show(x.Message);
                this.Close();
                return;
            }

            this.Cursor = System.Windows.Input.Cursors.Arrow;

        }

        /// <summary>
        /// Raised after RefreshReport finishes rendering; if rendering failed, printing is skipped.
        /// </summary>
        private void rptViewer_RenderingComplete(object sender, Microsoft.Reporting.WinForms.RenderingCompleteEventArgs e)
        {
            if (e.Exception == null)
            {
                // With view false the window works as a print step and opens the print dialog on
                // the rendered report.
                if (!_view)
                {
                    this.rptViewer.PrintDialog();
                }
            }
        }

    }
}
