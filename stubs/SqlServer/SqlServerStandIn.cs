// Stand-in for SQL Server, which can't be had on this machine: an ADO.NET provider whose
// connections keep the database in a SQLite file through Mono.Data.Sqlite, so that LINQ to SQL's
// commands for the library run here. It is not SQL Server and understands only the SQL that
// SQLite does. A program registers it under system.data/DbProviderFactories.
namespace SqlServerStandIn
{
    using System.Data;
    using System.Data.Common;

    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlServerStandInConnection();
        }
    }

    /// <summary>
    /// Wraps Mono.Data.Sqlite's connection, which is sealed. Each time it opens, the same file is
    /// attached as schema dbo, so that the names LINQ to SQL writes ([dbo].[XFunctionItem]) resolve.
    /// </summary>
    public sealed class SqlServerStandInConnection : DbConnection
    {
        private readonly DbConnection sqlite = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection();

        public override string ConnectionString
        {
            get { return this.sqlite.ConnectionString; }
            set { this.sqlite.ConnectionString = value; }
        }

        public override string Database
        {
            get { return this.sqlite.Database; }
        }

        public override string DataSource
        {
            get { return this.sqlite.DataSource; }
        }

        public override string ServerVersion
        {
            get { return this.sqlite.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return this.sqlite.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            this.sqlite.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            this.sqlite.Open();
            using (DbCommand attach = this.sqlite.CreateCommand())
            {
                attach.CommandText = "ATTACH DATABASE (SELECT file FROM pragma_database_list WHERE name = 'main') AS dbo";
                attach.ExecuteNonQuery();
            }
        }

        public override void Close()
        {
            this.sqlite.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return this.sqlite.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return this.sqlite.CreateCommand();
        }
    }
}
