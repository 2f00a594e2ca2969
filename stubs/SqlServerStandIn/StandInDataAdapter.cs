// SQL Server stand-in for running on PostgreSQL: not part of the real program.
// A plain data adapter: Fill runs the SelectCommand (a StandInCommand) and reads its results,
// one DataTable per result set, as SQL Server's adapter does.
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInDataAdapter : DbDataAdapter
    {
        public StandInDataAdapter() { }

        public StandInDataAdapter(DbCommand selectCommand) { SelectCommand = selectCommand; }
    }
}
