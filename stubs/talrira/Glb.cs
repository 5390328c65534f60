// Stand-in for the host program's talriraGlb library: its mode flag, from the host's setting
// "talriraLANNETRA" ("true" turns the mode on).
using System.Configuration;

namespace talriraGlb
{
    public static class Glb
    {
        public static bool IsLANNETRA()
        {
            return ConfigurationManager.AppSettings["talriraLANNETRA"] == "true";
        }
    }
}
