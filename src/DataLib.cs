using System.Data.Common;

namespace Bralerio.Shared.DataAccess
{
    /// <summary>
    /// The kinds of database a DataLib can serve.
    /// </summary>
    public enum DatabaseType
    {
        Generic,
        SQLServer
    }

    /// <summary>
    /// Generic data library: knows its database type and opens connections through the caller's ADO.NET provider.
    /// </summary>
    public class DataLib
    {
        private DbProviderFactory providerFactory = null;
        private string connectionString = null;

        public DataLib(DatabaseType database, DbProviderFactory providerFactory, string connectionString)
        {
            Database = database;
            this.providerFactory = providerFactory;
            this.connectionString = connectionString;
        }

        public DatabaseType Database { get; }

        public DbConnection GetConnection()
        {
            DbConnection connection = providerFactory.CreateConnection();
            connection.ConnectionString = connectionString;
            connection.Open();
            return connection;
        }
    }
}
