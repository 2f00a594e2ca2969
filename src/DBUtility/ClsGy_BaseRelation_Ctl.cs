using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using SQLHelper;

namespace DBUtility
{
    /// <summary>
    /// A relation bill (which records a user may use): the rows of its table that share one
    /// HMainID. DetailColl holds the bill's rows; each row keeps the columns named in the
    /// constructor (from the model's fields of the same names), HChecker and HCheckDate.
    /// </summary>
    public class ClsGy_BaseRelation_Ctl<T> where T : new()
    {
        public List<T> DetailColl = new List<T>();
        protected readonly string TableName;
        protected readonly string[] Columns;
        protected readonly ClsCN oCn = new ClsCN();

        public ClsGy_BaseRelation_Ctl(string sTableName, params string[] sColumns)
        {
            TableName = sTableName;
            Columns = sColumns;
        }

        /// <summary>The value a row's column is saved with: the model's field of that name.</summary>
        protected virtual object ColumnValue(T oDetail, string sColumn)
        {
            return ClsDataMap.ToColumn(typeof(T).GetField(sColumn).GetValue(oDetail));
        }

        /// <summary>Inserts the rows of DetailColl under bill lMainID (inside the caller's transaction).</summary>
        private void InsertDetails(long lMainID)
        {
            string sSql = "insert into " + TableName + "(HMainID," + string.Join(",", Columns) + ") values(@HMainID,@" + string.Join(",@", Columns) + ")";
            foreach (T oDetail in DetailColl)
            {
                List<DbParameter> oParams = new List<DbParameter> { oCn.Param("@HMainID", lMainID) };
                foreach (string sColumn in Columns)
                {
                    oParams.Add(oCn.Param("@" + sColumn, ColumnValue(oDetail, sColumn)));
                }
                oCn.RunProc(sSql, ref Pub_Class.ClsPub.sExeReturnInfo, oParams.ToArray());
            }
        }

        /// <summary>Saves DetailColl as a new bill (HMainID: the next free number).</summary>
        public bool AddNew()
        {
            try
            {
                oCn.BeginTran();
                DataSet oDs = oCn.RunProcReturn("select isnull(max(HMainID),0)+1 as HMainID from " + TableName, TableName, ref Pub_Class.ClsPub.sExeReturnInfo);
                if (oDs == null)
                {
                    oCn.RollBack();
                    return false;
                }
                InsertDetails(Pub_Class.ClsPub.isLong(oDs.Tables[0].Rows[0][0]));
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                Pub_Class.ClsPub.sExeReturnInfo = e.Message;
                oCn.RollBack();
                return false;
            }
        }

        /// <summary>Replaces the rows of bill lID by DetailColl.</summary>
        public bool ModifyByID(long lID)
        {
            try
            {
                oCn.BeginTran();
                oCn.RunProc("delete from " + TableName + " where HMainID=@HMainID", ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HMainID", lID));
                InsertDetails(lID);
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                Pub_Class.ClsPub.sExeReturnInfo = e.Message;
                oCn.RollBack();
                return false;
            }
        }

        public bool DeleteByID(long lID)
        {
            return oCn.RunProc("delete from " + TableName + " where HMainID=@HMainID", ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HMainID", lID));
        }

        /// <summary>Loads the rows of bill lID into DetailColl; false, with the reason in sReturn, when it has none.</summary>
        public bool ShowBill(long lID, ref string sReturn)
        {
            DataSet oDs = oCn.RunProcReturn("select * from " + TableName + " where HMainID=@HMainID order by HItemID", TableName, ref sReturn, oCn.Param("@HMainID", lID));
            if (oDs == null)
            {
                return false;
            }
            if (oDs.Tables[0].Rows.Count == 0)
            {
                sReturn = "单据不存在！";
                return false;
            }
            DetailColl = new List<T>();
            foreach (DataRow oRow in oDs.Tables[0].Rows)
            {
                T oDetail = new T();
                ClsDataMap.RowToModel(oRow, oDetail);
                DetailColl.Add(oDetail);
            }
            return true;
        }

        /// <summary>Marks bill lID approved by the signed-in user, at the server's time.</summary>
        public bool CheckBill(long lID, ref string sReturn)
        {
            return oCn.RunProc("update " + TableName + " set HChecker=@HChecker,HCheckDate=getdate() where HMainID=@HMainID", ref sReturn,
                oCn.Param("@HChecker", Pub_Class.ClsPub.CurUserName), oCn.Param("@HMainID", lID));
        }

        /// <summary>Takes the approval off bill lID.</summary>
        public bool AbandonCheck(long lID, ref string sReturn)
        {
            return oCn.RunProc("update " + TableName + " set HChecker='',HCheckDate=null where HMainID=@HMainID", ref sReturn, oCn.Param("@HMainID", lID));
        }

        /// <summary>
        /// A relation row holds no value that a batch change could set: true when bill lID exists.
        /// </summary>
        public bool BatchModifyBill(long lID, double dValue, ref string sReturn)
        {
            DataSet oDs = oCn.RunProcReturn("select HItemID from " + TableName + " where HMainID=@HMainID", TableName, ref sReturn, oCn.Param("@HMainID", lID));
            if (oDs == null)
            {
                return false;
            }
            if (oDs.Tables[0].Rows.Count == 0)
            {
                sReturn = "单据不存在！";
                return false;
            }
            return true;
        }
    }
}
