// Stand-in for SQL Server and for the parts of .NET Framework that Mono lacks, for tests on this
// machine only (nothing in src/ knows about it). Install() makes Entity Framework 4 run on SQLite:
// - Mono's System.Data.Entity ships without its schema and provider-manifest resources; this
//   assembly embeds stand-ins under the same names and hands them out through ResourceResolve.
// - Mono has no WPF; EF4 reads every type of the model's assembly, so the few WPF types the
//   module's classes derive from come from this assembly through AssemblyResolve (Wpf.cs).
// - EF4 loads System.Web to ask whether it runs in ASP.NET; Mono's System.Web then puts its own
//   configuration system in place, which hides the host's connection strings. Install lets that
//   happen first and puts the application's configuration system back.
// - The provider "System.Data.SqlClient" is pointed at StandInFactory, which lets EF4's own SQL
//   Server services write the T-SQL and runs it, translated, on SQLite.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class SqlServer
    {
        private static bool _installed;

        public static void Install()
        {
            if (_installed)
                return;
            _installed = true;

            Assembly self = typeof(SqlServer).Assembly;
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) => self.GetManifestResourceInfo(args.Name) != null ? self : null;
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) => args.Name.StartsWith("PresentationFramework,") ? self : null;

            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object applicationConfig = configSystem.GetValue(null);
            Assembly.Load("System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                .GetType("System.Web.Configuration.WebConfigurationManager")
                .GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            configSystem.SetValue(null, applicationConfig);

            // Mono's test host ignores DbProviderFactories in a config file: patch the cached table.
            DbProviderFactories.GetFactoryClasses();
            DataTable table = (DataTable)typeof(DbProviderFactories).GetField("_providerTable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            DataColumn typeColumn = table.Columns["AssemblyQualifiedName"];
            typeColumn.ReadOnly = false;
            foreach (DataRow row in table.Rows)
            {
                if ((string)row["InvariantName"] == "System.Data.SqlClient")
                    row[typeColumn] = typeof(StandInFactory).AssemblyQualifiedName;
            }
        }

        /// <summary>
        /// Creates the database a connection string names, afresh, by running the schema script.
        /// </summary>
        public static void CreateDatabase(string connectionString, string scriptPath)
        {
            File.Delete(new SqliteConnectionStringBuilder(connectionString).DataSource);
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                foreach (string statement in File.ReadAllText(scriptPath).Split(';'))
                {
                    if (statement.Trim().Length == 0)
                        continue;
                    using (SqliteCommand command = new SqliteCommand(Translate(statement), connection))
                        command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// T-SQL as EF4 and the schema script write it, in SQLite's dialect.
        /// </summary>
        internal static string Translate(string sql)
        {
            sql = sql.Replace("[dbo].", "").Replace("(max)", "");
            sql = Regex.Replace(sql, @"^\s*insert\s+\[", "INSERT INTO [", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"^\s*delete\s+\[", "DELETE FROM [", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bN'", "'");
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s*\((\d+)\)", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = "SELECT" + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            return sql;
        }
    }
}
