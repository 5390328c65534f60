// Stand-in for the host program's talriraCmParams library: named parameters kept as XML text, one
// file per name in the folder the host's setting "talriraParamsFolder" names.
using System.Configuration;
using System.IO;

namespace talriraCmParams
{
    public static class Params
    {
        /// <summary>
        /// The XML text last stored under the name, or "" when nothing was stored. The flag is the
        /// host's own option and changes nothing here.
        /// </summary>
        public static string XmlGet(string name, bool flag)
        {
            string path = ParamPath(name);
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        public static void XmlPut(string xml, string name, bool flag)
        {
            Directory.CreateDirectory(ConfigurationManager.AppSettings["talriraParamsFolder"]);
            File.WriteAllText(ParamPath(name), xml);
        }

        private static string ParamPath(string name)
        {
            return Path.Combine(ConfigurationManager.AppSettings["talriraParamsFolder"], name + ".xml");
        }
    }
}
