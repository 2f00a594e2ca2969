using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using SQLHelper;

namespace DBUtility
{
    /// <summary>
    /// A bill kept as rows of one table that share a key column (KeyName): DetailColl holds the
    /// rows, omodel the first of them. AddNew gives the rows a new key (one past the largest; a
    /// key of HItemID means each row is its own record), ModifyByID writes the rows again under
    /// their key, ShowBill loads them, CheckBill/AbandonCheck set or clear the checker. Model fields
    /// are the table's columns (only those named in Columns, where it is set); string fields named
    /// *Date hold dates.
    /// </summary>
    public class ClsGy_RowsBill_Ctl<T> where T : new()
    {
        public List<T> DetailColl = new List<T>();
        public T omodel = new T();
        protected readonly string TableName;
        protected readonly string KeyName;
        protected string[] Columns;
        protected readonly ClsCN oCn = new ClsCN();

        public ClsGy_RowsBill_Ctl(string sTableName, string sKeyName)
        {
            TableName = sTableName;
            KeyName = sKeyName;
        }

        private static object ColumnValue(FieldInfo oField, object oModel)
        {
            object oValue = oField.GetValue(oModel);
            if (oField.FieldType == typeof(string) && oField.Name.EndsWith("Date"))
            {
                return Pub_Class.ClsPub.isDate(oValue);
            }
            return ClsDataMap.ToColumn(oValue);
        }

        /// <summary>Inserts one row under the key lKey (none when the key is HItemID).</summary>
        private void InsertRow(T oModel, long lKey)
        {
            List<string> oNames = new List<string>();
            List<DbParameter> oParams = new List<DbParameter>();
            foreach (FieldInfo oField in ClsDataMap.Fields(typeof(T)))
            {
                if (oField.Name == "HItemID" || oField.Name == KeyName || oField.Name == "HChecker" || oField.Name == "HCheckDate"
                    || (Columns != null && Array.IndexOf(Columns, oField.Name) < 0))
                {
                    continue;
                }
                oNames.Add(oField.Name);
                oParams.Add(oCn.Param("@" + oField.Name, ColumnValue(oField, oModel)));
            }
            if (KeyName != "HItemID")
            {
                oNames.Add(KeyName);
                oParams.Add(oCn.Param("@" + KeyName, lKey));
            }
            oCn.RunProc("insert into " + TableName + "(" + string.Join(",", oNames) + ") values(@" + string.Join(",@", oNames) + ")",
                ref Pub_Class.ClsPub.sExeReturnInfo, oParams.ToArray());
        }

        private void SetKey(T oModel, long lKey)
        {
            FieldInfo oField = typeof(T).GetField(KeyName);
            if (oField != null)
            {
                oField.SetValue(oModel, Convert.ChangeType(lKey, oField.FieldType));
            }
        }

        /// <summary>Runs a change in one transaction; false with the reason in sExeReturnInfo.</summary>
        private bool InTran(Action oWork)
        {
            try
            {
                oCn.BeginTran();
                oWork();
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

        public bool AddNew()
        {
            return InTran(delegate
            {
                long lKey = 0;
                if (KeyName != "HItemID")
                {
                    DataSet oDs = oCn.RunProcReturn("select coalesce(max(" + KeyName + "),0)+1 from " + TableName, TableName, ref Pub_Class.ClsPub.sExeReturnInfo);
                    lKey = Pub_Class.ClsPub.isLong(oDs.Tables[0].Rows[0][0]);
                }
                foreach (T oModel in DetailColl)
                {
                    InsertRow(oModel, lKey);
                }
                SetKey(omodel, lKey);
            });
        }

        public bool ModifyByID(long lID)
        {
            return InTran(delegate
            {
                oCn.RunProc("delete from " + TableName + " where " + KeyName + "=@ID", ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@ID", lID));
                foreach (T oModel in DetailColl)
                {
                    InsertRow(oModel, lID);
                    if (KeyName == "HItemID")
                    {
                        // The record keeps its ID: the row just made takes it over.
                        oCn.RunProc("update " + TableName + " set HItemID=@ID where HItemID=lastval()", ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@ID", lID));
                        break;
                    }
                }
            });
        }

        public bool DeleteByID(long lID)
        {
            return oCn.RunProc("delete from " + TableName + " where " + KeyName + "=@ID", ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@ID", lID));
        }

        /// <summary>Loads the rows of the bill lID into DetailColl; false when there are none.</summary>
        public bool ShowBill(long lID, ref string sErr)
        {
            DataSet oDs = oCn.RunProcReturn("select * from " + TableName + " where " + KeyName + "=@ID order by HItemID", TableName, ref sErr, oCn.Param("@ID", lID));
            if (oDs == null)
            {
                return false;
            }
            if (oDs.Tables[0].Rows.Count == 0)
            {
                sErr = "单据不存在！";
                return false;
            }
            DetailColl = new List<T>();
            foreach (DataRow oRow in oDs.Tables[0].Rows)
            {
                T oModel = new T();
                ClsDataMap.RowToModel(oRow, oModel);
                DetailColl.Add(oModel);
            }
            omodel = DetailColl[0];
            return true;
        }

        public bool CheckBill(long lID, ref string sErr)
        {
            return oCn.RunProc("update " + TableName + " set HChecker=@HChecker,HCheckDate=getdate() where " + KeyName + "=@ID", ref sErr,
                oCn.Param("@HChecker", Pub_Class.ClsPub.CurUserName), oCn.Param("@ID", lID));
        }

        public bool AbandonCheck(long lID, ref string sErr)
        {
            return oCn.RunProc("update " + TableName + " set HChecker='',HCheckDate=null where " + KeyName + "=@ID", ref sErr, oCn.Param("@ID", lID));
        }

        /// <summary>Sets one column of every row of the bill lID to oValue.</summary>
        protected bool SetColumn(long lID, string sColumn, object oValue, ref string sErr)
        {
            return oCn.RunProc("update " + TableName + " set " + sColumn + "=@Value where " + KeyName + "=@ID", ref sErr,
                oCn.Param("@Value", oValue), oCn.Param("@ID", lID));
        }
    }
}
