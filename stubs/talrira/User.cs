// Stand-in for the host program's talriraSysUsers library: the signed-in user, from the host's
// setting "talriraUserId".
using System.Configuration;

namespace talriraSysUsers
{
    public static class User
    {
        public static string Id
        {
            get { return ConfigurationManager.AppSettings["talriraUserId"]; }
        }
    }
}
