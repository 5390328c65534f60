// Stand-in for the WinForms ReportViewer, a report renderer that is not served here. It loads the
// embedded report definition that ReportEmbeddedResource names and raises RenderingComplete, with
// the error when the definition can't be loaded; it draws and prints nothing.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public sealed class ReportDataSource
    {
        /// <summary>
        /// The name and table are ignored here; the real ReportDataSource keeps them as its Name
        /// and Value.
        /// </summary>
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
        }
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
        }
    }

    public sealed class LocalReport
    {
        private readonly List<ReportDataSource> _dataSources = new List<ReportDataSource>();

        public string ReportEmbeddedResource { get; set; }

        public IList<ReportDataSource> DataSources
        {
            get { return _dataSources; }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
        }
    }

    public class RenderingCompleteEventArgs : EventArgs
    {
        public RenderingCompleteEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class ReportViewer : UserControl
    {
        private LocalReport _localReport = new LocalReport();

        public event RenderingCompleteEventHandler RenderingComplete;

        public LocalReport LocalReport
        {
            get { return _localReport; }
        }

        public ProcessingMode ProcessingMode { get; set; }

        public void Reset()
        {
            _localReport = new LocalReport();
        }

        public void SetDisplayMode(DisplayMode mode)
        {
        }

        public void RefreshReport()
        {
            Exception error = null;
            try
            {
                string name = _localReport.ReportEmbeddedResource;
                Stream definition = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                    .Select(a => a.GetManifestResourceStream(name)).FirstOrDefault(s => s != null);
                if (definition == null)
                    throw new FileNotFoundException("The report definition '" + name + "' is not embedded in any loaded assembly.");
                using (definition)
                    XDocument.Load(definition);
            }
            catch (Exception exc)
            {
                error = exc;
            }
            if (RenderingComplete != null)
                RenderingComplete(this, new RenderingCompleteEventArgs(error));
        }

        /// <summary>
        /// This stub shows no dialog and always returns Cancel; the real viewer opens the print
        /// dialog and returns the user's choice.
        /// </summary>
        public DialogResult PrintDialog()
        {
            return DialogResult.Cancel;
        }
    }
}
