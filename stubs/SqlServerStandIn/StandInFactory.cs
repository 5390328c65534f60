// Stand-in for SQL Server (see SqlServer.cs): the provider factory registered as
// "System.Data.SqlClient", and its Entity Framework services.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Reflection;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection()
        {
            return new SqliteConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqliteCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? StandInServices.Instance : null;
        }
    }

    /// <summary>
    /// EF4's own SQL Server services give the provider manifest and write each command; the
    /// command runs on SQLite with its text translated and its parameters copied.
    /// </summary>
    internal sealed class StandInServices : DbProviderServices
    {
        internal static readonly StandInServices Instance = new StandInServices();

        private static readonly DbProviderServices SqlServices = (DbProviderServices)typeof(DbProviderServices).Assembly
            .GetType("System.Data.SqlClient.SqlProviderServices")
            .GetProperty("SingletonInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
            .GetValue(null, null);

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlServices.GetProviderManifest(manifestToken);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This is fixed here, without opening the connection; SQL Server's own provider
            // services read the token from the server's version.
            return "2008";
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlCommand = SqlServices.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            SqliteCommand command = new SqliteCommand(SqlServer.Translate(sqlCommand.CommandText));
            foreach (DbParameter parameter in sqlCommand.Parameters)
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName.TrimStart('@'), parameter.Value));
            return CreateCommandDefinition(command);
        }
    }
}
