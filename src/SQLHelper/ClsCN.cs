/*
 * Runs SQL through a provider factory chosen by configuration, opening a fresh connection for each
 * call and disposing it afterwards. BeginTran pins one connection and transaction; until Commit or
 * RollBack, every call reuses that connection and enlists its command. Queries report failure by
 * returning null and statements by returning false, with the message in sErr; only RunProc inside
 * a transaction throws instead. The order is BeginTran, the RunProc calls, then Commit, with
 * RollBack in the catch.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace SQLHelper
{
    /// <summary>
    /// The program's database. The provider (its invariant name) and the connection string come
    /// from the config's connection string named after the class (ClsCN, ClsCNK3).
    /// </summary>
    public class ClsCN
    {
        private readonly DbProviderFactory oFactory;
        private readonly string sConnectionString;
        /// <summary>
        /// Set only between BeginTran and Commit or RollBack; while set, OpenConnection returns it
        /// and CloseConnection leaves it open.
        /// </summary>
        private DbConnection oTranConn;
        private DbTransaction oTran;

        public ClsCN() : this("ClsCN")
        {
        }

        /// <summary>
        /// A subclass passes its own entry name to use another connection string; a missing entry
        /// fails when the object is made, not at the first query.
        /// </summary>
        protected ClsCN(string sName)
        {
            ConnectionStringSettings oSet = ConfigurationManager.ConnectionStrings[sName];
            if (oSet == null)
            {
                throw new ConfigurationErrorsException("配置文件中没有连接串：" + sName);
            }
            oFactory = DbProviderFactories.GetFactory(oSet.ProviderName);
            sConnectionString = oSet.ConnectionString;
        }

        private DbConnection OpenConnection()
        {
            if (oTranConn != null)
            {
                return oTranConn;
            }
            DbConnection oConn = oFactory.CreateConnection();
            oConn.ConnectionString = sConnectionString;
            oConn.Open();
            return oConn;
        }

        private void CloseConnection(DbConnection oConn)
        {
            // The transaction's connection has to outlive each command, so only EndTran disposes
            // it.
            if (oConn != oTranConn)
            {
                oConn.Dispose();
            }
        }

        private DbCommand CreateCommand(DbConnection oConn, string sSql, DbParameter[] oParams)
        {
            DbCommand oCmd = oConn.CreateCommand();
            oCmd.CommandText = sSql;
            // Null outside a transaction; inside one, providers such as SqlClient reject a command
            // on the connection unless it names the pending transaction.
            oCmd.Transaction = oTran;
            if (oParams != null)
            {
                oCmd.Parameters.AddRange(oParams);
            }
            return oCmd;
        }

        /// <summary>A parameter for new SQL, named as in the text ("@HName").</summary>
        public DbParameter Param(string sName, object oValue)
        {
            DbParameter oPar = oFactory.CreateParameter();
            oPar.ParameterName = sName;
            // A null Value would leave the parameter unsent, while DBNull.Value sends SQL NULL.
            oPar.Value = oValue ?? DBNull.Value;
            return oPar;
        }

        public DataSet RunProcReturn(string sSql, string sTableName)
        {
            string sErr = "";
            return RunProcReturn(sSql, sTableName, ref sErr);
        }

        /// <summary>Runs a query into a DataSet whose first table is named sTableName; null on error, with the error in sErr.</summary>
        public DataSet RunProcReturn(string sSql, string sTableName, ref string sErr)
        {
            // A null passed for the params array arrives as a null array, which CreateCommand
            // skips.
            return RunProcReturn(sSql, sTableName, ref sErr, null);
        }

        public DataSet RunProcReturn(string sSql, string sTableName, ref string sErr, params DbParameter[] oParams)
        {
            DbConnection oConn = null;
            try
            {
                oConn = OpenConnection();
                DbDataAdapter oAdapter = oFactory.CreateDataAdapter();
                oAdapter.SelectCommand = CreateCommand(oConn, sSql, oParams);
                DataSet oDs = new DataSet();
                oAdapter.Fill(oDs, sTableName);
                sErr = "";
                return oDs;
            }
            catch (Exception e)
            {
                sErr = e.Message;
                // Unlike RunProc, this does not throw inside a transaction; a failed query there
                // still only returns null.
                return null;
            }
            finally
            {
                if (oConn != null)
                {
                    CloseConnection(oConn);
                }
            }
        }

        public bool RunProc(string sSql)
        {
            string sErr = "";
            return RunProc(sSql, ref sErr);
        }

        /// <summary>Runs a statement; inside BeginTran an error throws, so that the caller's catch rolls back.</summary>
        public bool RunProc(string sSql, ref string sErr)
        {
            return RunProc(sSql, ref sErr, null);
        }

        public bool RunProc(string sSql, ref string sErr, params DbParameter[] oParams)
        {
            DbConnection oConn = null;
            try
            {
                oConn = OpenConnection();
                CreateCommand(oConn, sSql, oParams).ExecuteNonQuery();
                sErr = "";
                return true;
            }
            catch (Exception e)
            {
                sErr = e.Message;
                if (oTran != null)
                {
                    // Rethrowing lets the caller's catch call RollBack, and the finally below
                    // still leaves the transaction's connection open.
                    throw;
                }
                return false;
            }
            finally
            {
                if (oConn != null)
                {
                    CloseConnection(oConn);
                }
            }
        }

        public void BeginTran()
        {
            oTranConn = OpenConnection();
            oTran = oTranConn.BeginTransaction();
        }

        public void Commit()
        {
            // Must follow BeginTran, since oTran is used directly.
            oTran.Commit();
            EndTran();
        }

        public void RollBack()
        {
            // Does nothing when no transaction is open, so a catch can call it whatever state it
            // reached.
            if (oTran != null)
            {
                oTran.Rollback();
                EndTran();
            }
        }

        private void EndTran()
        {
            // Clearing oTran and oTranConn sends later calls back to connections of their own.
            oTran = null;
            oTranConn.Dispose();
            oTranConn = null;
        }
    }
}
