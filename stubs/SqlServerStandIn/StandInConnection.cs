// SQL Server stand-in for running on PostgreSQL: not part of the real program.
// A connection that wraps an NpgsqlConnection; ConnectionString is an Npgsql connection string,
// e.g. "Host=/var/run/postgresql;Database=baseset;Username=root" or
// "Host=127.0.0.1;Port=5432;Database=baseset;Username=u;Password=p".
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// Passes each member on to its inner NpgsqlConnection and hands out StandInCommand and
    /// StandInTransaction wrappers around it, so SQL run through commands it creates is rewritten
    /// from T-SQL.
    /// </summary>
    public sealed class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner;

        public StandInConnection() { Inner = new NpgsqlConnection(); }

        public StandInConnection(string connectionString) { Inner = new NpgsqlConnection(connectionString); }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override int ConnectionTimeout { get { return Inner.ConnectionTimeout; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        protected override DbProviderFactory DbProviderFactory { get { return SqlServerStandInFactory.Instance; } }

        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
