// SQL Server stand-in for running on PostgreSQL: not part of the real program.
// The ADO.NET provider factory that the program's config registers in place of
// System.Data.SqlClient; it hands every call on to Npgsql, rewriting the T-SQL on the way.
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        private SqlServerStandInFactory() { }

        public override DbConnection CreateConnection() { return new StandInConnection(); }

        public override DbCommand CreateCommand() { return new StandInCommand(); }

        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }

        public override DbParameter CreateParameter() { return NpgsqlFactory.Instance.CreateParameter(); }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return NpgsqlFactory.Instance.CreateConnectionStringBuilder();
        }
    }
}
