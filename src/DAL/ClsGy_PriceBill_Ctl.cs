using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using DBUtility;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// A price bill's rows in one table: the rows of a bill share HItemID (the bill) and are told
    /// apart by HEntryID. ShowBill loads them into DetailColl; AddNew saves DetailColl as a new
    /// bill, ModifyByID in place of the bill's rows; CheckBill and AbandonCheck set and clear the
    /// checker of every row of the bill.
    /// </summary>
    public class ClsGy_PriceBill_Ctl<T> where T : new()
    {
        public List<T> DetailColl = new List<T>();
        protected readonly string TableName;
        protected readonly ClsCN oCn = new ClsCN();

        public ClsGy_PriceBill_Ctl(string sTableName)
        {
            TableName = sTableName;
        }

        public bool ShowBill(long lID, ref string sErr)
        {
            DataSet oDs = oCn.RunProcReturn("select * from " + TableName + " where HItemID=@HItemID order by HEntryID", TableName,
                ref sErr, oCn.Param("@HItemID", lID));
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
            return true;
        }

        public bool AddNew()
        {
            return Save(0);
        }

        public bool ModifyByID(long lID)
        {
            return Save(lID);
        }

        /// <summary>Writes DetailColl as the rows of bill lID (0: a new bill) in one transaction.</summary>
        private bool Save(long lID)
        {
            try
            {
                oCn.BeginTran();
                if (lID == 0)
                {
                    DataSet oDs = oCn.RunProcReturn("select isnull(max(HItemID),0)+1 from " + TableName, TableName, ref Pub_Class.ClsPub.sExeReturnInfo);
                    lID = Pub_Class.ClsPub.isLong(oDs.Tables[0].Rows[0][0]);
                }
                else
                {
                    oCn.RunProc("delete from " + TableName + " where HItemID=@HItemID", ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lID));
                }
                foreach (T oModel in DetailColl)
                {
                    List<string> oNames = new List<string>();
                    List<DbParameter> oParams = new List<DbParameter>();
                    foreach (FieldInfo oField in ClsDataMap.Fields(typeof(T)))
                    {
                        oNames.Add(oField.Name);
                        oParams.Add(oCn.Param("@" + oField.Name, oField.Name == "HItemID" ? lID : Column(oField, oField.GetValue(oModel))));
                    }
                    oCn.RunProc("insert into " + TableName + "(" + string.Join(",", oNames) + ") values(@" + string.Join(",@", oNames) + ")",
                        ref Pub_Class.ClsPub.sExeReturnInfo, oParams.ToArray());
                }
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                oCn.RollBack();
                Pub_Class.ClsPub.sExeReturnInfo = e.Message;
                return false;
            }
        }

        /// <summary>A field as its column keeps it: dates (also those kept as text) as timestamps, none as null.</summary>
        private static object Column(FieldInfo oField, object oValue)
        {
            if (oField.Name.EndsWith("Date"))
            {
                DateTime dValue = Pub_Class.ClsPub.isDate(oValue);
                return dValue <= new DateTime(1900, 1, 1) ? (object)DBNull.Value : dValue;
            }
            return ClsDataMap.ToColumn(oValue);
        }

        public bool DeleteByID(long lID)
        {
            return oCn.RunProc("delete from " + TableName + " where HItemID=@HItemID", ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lID));
        }

        public bool CheckBill(long lID, ref string sErr)
        {
            return oCn.RunProc("update " + TableName + " set HChecker=@HChecker,HCheckDate=getdate() where HItemID=@HItemID", ref sErr,
                oCn.Param("@HChecker", Pub_Class.ClsPub.CurUserName), oCn.Param("@HItemID", lID));
        }

        public bool AbandonCheck(long lID, ref string sErr)
        {
            return oCn.RunProc("update " + TableName + " set HChecker='',HCheckDate=null where HItemID=@HItemID", ref sErr, oCn.Param("@HItemID", lID));
        }
    }
}
