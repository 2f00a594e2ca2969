// SQL Server stand-in for running on PostgreSQL: not part of the real program.
// A command that wraps an NpgsqlCommand: it keeps the T-SQL it is given and hands PostgreSQL the
// text that TSqlRewriter makes of it when it runs. Parameters ("@HName") pass straight on.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// Keeps the T-SQL in its own field and writes the rewritten text, for CommandType.Text only,
    /// into the inner NpgsqlCommand at Prepare and at each execution, so a later CommandText change
    /// counts at the next run; connection, transaction and parameters go straight to Npgsql's own
    /// objects.
    /// </summary>
    public sealed class StandInCommand : DbCommand
    {
        internal readonly NpgsqlCommand Inner = new NpgsqlCommand();
        private StandInConnection connection;
        private StandInTransaction transaction;
        private string commandText = "";

        public StandInCommand() { }

        public StandInCommand(string commandText, StandInConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? ""; }
        }

        public override int CommandTimeout
        {
            get { return Inner.CommandTimeout; }
            set { Inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return Inner.CommandType; }
            set { Inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return Inner.UpdatedRowSource; }
            set { Inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                if (value != null && !(value is StandInConnection))
                    throw new ArgumentException("StandInCommand needs a StandInConnection.");
                connection = (StandInConnection)value;
                Inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                if (value != null && !(value is StandInTransaction))
                    throw new ArgumentException("StandInCommand needs a StandInTransaction.");
                transaction = (StandInTransaction)value;
                Inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return Inner.Parameters; } }

        protected override DbParameter CreateDbParameter() { return Inner.CreateParameter(); }

        /// <summary>Puts the PostgreSQL form of CommandText into the wrapped command.</summary>
        private void RewriteText()
        {
            Inner.CommandText = CommandType == CommandType.Text ? TSqlRewriter.Rewrite(commandText) : commandText;
        }

        public override void Cancel() { Inner.Cancel(); }

        public override void Prepare() { RewriteText(); Inner.Prepare(); }

        public override int ExecuteNonQuery() { RewriteText(); return Inner.ExecuteNonQuery(); }

        public override object ExecuteScalar() { RewriteText(); return Inner.ExecuteScalar(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            RewriteText();
            return Inner.ExecuteReader(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
