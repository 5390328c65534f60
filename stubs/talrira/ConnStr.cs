// Stand-in for the host program's talriraCm_ConnStr library: the connection strings of the
// health-record database, read from the host program's configuration.
using System.Configuration;
using System.Data.EntityClient;

namespace talriraCm_ConnStr
{
    public static class ConnStr
    {
        /// <summary>
        /// The host's SQL Server connection string, connectionStrings entry "talrira".
        /// </summary>
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["talrira"].ConnectionString; }
        }

        /// <summary>
        /// An Entity Framework connection string over ConnectionString for the given model metadata.
        /// </summary>
        public static string EFConnectionString(string metaData)
        {
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
            builder.Metadata = metaData;
            builder.Provider = "System.Data.SqlClient";
            builder.ProviderConnectionString = ConnectionString;
            return builder.ToString();
        }
    }
}
