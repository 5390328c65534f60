// Stand-in for the host program's talriraSys library: opens a named PDF document from the folder the
// host's setting "talriraPdfFolder" names.
using System.Configuration;
using System.Diagnostics;
using System.IO;

namespace talriraSys
{
    public static class Sys
    {
        public static void PdfShow(string docName)
        {
            Process.Start(Path.Combine(ConfigurationManager.AppSettings["talriraPdfFolder"], docName + ".pdf"));
        }
    }
}
