/*
 * Loads and saves work-shift bills. The header lives in Gy_WorkShift and the rows in
 * Gy_WorkShiftSub, each row holding the header's HItemID in its HInterID. ShowBill fills omodel
 * and DetailColl, and AddBill, ModifyBill and DeleteBill write them back inside a transaction on
 * the shared connection. HeadParams supplies the header values to both the insert and the update.
 * InsertRows writes every row under omodel.HInterID, so that field must hold the bill's ID before
 * it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SQLHelper;
using Pub_Class;

namespace DAL
{
    /// <summary>
    /// The work-shift bills: the header is a record of Gy_WorkShift (its HItemID is the bill's
    /// HInterID), the rows are in Gy_WorkShiftSub.
    /// </summary>
    public class ClsGy_WorkShift_Ctl
    {
        /// <summary>
        /// The header being edited; its HInterID is the Gy_WorkShift HItemID.
        /// </summary>
        public Model.ClsGy_WorkShiftMain omodel = new Model.ClsGy_WorkShiftMain();
        public List<Model.ClsGy_WorkShiftSub> DetailColl = new List<Model.ClsGy_WorkShiftSub>();
        /// <summary>The bill type whose next code ClsPub.CreateBillCode makes.</summary>
        public string MvarItemKey = "3701";
        /// <summary>
        /// One connection for every call, so the header write, the ID read and the row inserts
        /// share one transaction.
        /// </summary>
        private readonly ClsCN oCn = new ClsCN();

        /// <summary>Loads bill lInterID into omodel and DetailColl; false when it is not there.</summary>
        public bool ShowBill(long lInterID, ref string sErr)
        {
            // HItemID is aliased to HInterID so that RowToModel fills omodel.HInterID from it.
            DataSet oDs = oCn.RunProcReturn("select HItemID as HInterID,HNumber,HName,HNote,HRemark,HStopflag,HDeptID,HWorkTimes from Gy_WorkShift where HItemID=@HInterID",
                "Gy_WorkShift", ref sErr, oCn.Param("@HInterID", lInterID));
            if (oDs == null)
            {
                return false;
            }
            // An empty result is reported as a missing bill rather than an empty one.
            if (oDs.Tables[0].Rows.Count == 0)
            {
                sErr = "单据未找到";
                return false;
            }
            // The header is replaced before the rows are read, so if the second query fails,
            // omodel already holds the new bill while DetailColl still holds the old rows.
            omodel = new Model.ClsGy_WorkShiftMain();
            DBUtility.ClsDataMap.RowToModel(oDs.Tables[0].Rows[0], omodel);
            oDs = oCn.RunProcReturn("select * from Gy_WorkShiftSub where HInterID=@HInterID order by HEntryID", "Gy_WorkShiftSub",
                ref sErr, oCn.Param("@HInterID", lInterID));
            if (oDs == null)
            {
                return false;
            }
            // A bill with no rows loads as an empty DetailColl and still returns true.
            DetailColl = new List<Model.ClsGy_WorkShiftSub>();
            foreach (DataRow oRow in oDs.Tables[0].Rows)
            {
                Model.ClsGy_WorkShiftSub oSub = new Model.ClsGy_WorkShiftSub();
                DBUtility.ClsDataMap.RowToModel(oRow, oSub);
                DetailColl.Add(oSub);
            }
            return true;
        }

        /// <summary>Saves omodel and DetailColl as a new bill; its ID goes to omodel.HInterID.</summary>
        public bool AddBill(ref string sErr)
        {
            try
            {
                oCn.BeginTran();
                // HItemID is not in the column list; the new header's ID is read back in the next
                // step.
                oCn.RunProc("insert into Gy_WorkShift(HNumber,HName,HNote,HRemark,HStopflag,HDeptID,HWorkTimes)"
                    + " values(@HNumber,@HName,@HNote,@HRemark,@HStopflag,@HDeptID,@HWorkTimes)", ref sErr, HeadParams());
                // The new ID is taken as the largest HItemID, read in the same transaction right
                // after the insert.
                DataSet oDs = oCn.RunProcReturn("select max(HItemID) from Gy_WorkShift", "Gy_WorkShift", ref sErr);
                if (oDs == null)
                {
                    throw new Exception(sErr);
                }
                // Must be set before InsertRows, which writes every row under omodel.HInterID.
                omodel.HInterID = ClsPub.isLong(oDs.Tables[0].Rows[0][0]);
                InsertRows(ref sErr);
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                oCn.RollBack();
                sErr = e.Message;
                return false;
            }
        }

        /// <summary>Writes omodel over bill lInterID and puts DetailColl in the place of its rows.</summary>
        public bool ModifyBill(long lInterID, ref string sErr)
        {
            try
            {
                oCn.BeginTran();
                // Set first because InsertRows reads the ID from omodel, not from lInterID.
                omodel.HInterID = lInterID;
                // The update takes HeadParams plus one parameter for the key, so the insert and
                // the update write the same header values.
                oCn.RunProc("update Gy_WorkShift set HNumber=@HNumber,HName=@HName,HNote=@HNote,HRemark=@HRemark,HStopflag=@HStopflag,"
                    + "HDeptID=@HDeptID,HWorkTimes=@HWorkTimes where HItemID=@HInterID", ref sErr,
                    new List<System.Data.Common.DbParameter>(HeadParams()) { oCn.Param("@HInterID", lInterID) }.ToArray());
                // The old rows are deleted and DetailColl is inserted fresh, replacing the whole
                // row set.
                oCn.RunProc("delete from Gy_WorkShiftSub where HInterID=@HInterID", ref sErr, oCn.Param("@HInterID", lInterID));
                InsertRows(ref sErr);
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                oCn.RollBack();
                sErr = e.Message;
                return false;
            }
        }

        public bool DeleteBill(long lInterID, ref string sErr)
        {
            try
            {
                oCn.BeginTran();
                // Rows go before the header in one transaction, so a failure rolls both back.
                oCn.RunProc("delete from Gy_WorkShiftSub where HInterID=@HInterID", ref sErr, oCn.Param("@HInterID", lInterID));
                oCn.RunProc("delete from Gy_WorkShift where HItemID=@HInterID", ref sErr, oCn.Param("@HInterID", lInterID));
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                oCn.RollBack();
                sErr = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds the seven header parameters; null strings become empty strings and HStopflag is
        /// written as 1 or 0.
        /// </summary>
        private System.Data.Common.DbParameter[] HeadParams()
        {
            return new[]
            {
                oCn.Param("@HNumber", omodel.HNumber ?? ""), oCn.Param("@HName", omodel.HName ?? ""),
                oCn.Param("@HNote", omodel.HNote ?? ""), oCn.Param("@HRemark", omodel.HRemark ?? ""),
                oCn.Param("@HStopflag", omodel.HStopflag ? 1 : 0), oCn.Param("@HDeptID", omodel.HDeptID),
                oCn.Param("@HWorkTimes", omodel.HWorkTimes)
            };
        }

        /// <summary>
        /// Each row is written as it stands in DetailColl, including its HEntryID, with HOverDay
        /// stored as 1 or 0.
        /// </summary>
        private void InsertRows(ref string sErr)
        {
            foreach (Model.ClsGy_WorkShiftSub oSub in DetailColl)
            {
                oCn.RunProc("insert into Gy_WorkShiftSub(HInterID,HEntryID,HSno,HStartDate,HEndDate,HOverDay)"
                    + " values(@HInterID,@HEntryID,@HSno,@HStartDate,@HEndDate,@HOverDay)", ref sErr,
                    oCn.Param("@HInterID", omodel.HInterID), oCn.Param("@HEntryID", oSub.HEntryID), oCn.Param("@HSno", oSub.HSno),
                    oCn.Param("@HStartDate", oSub.HStartDate), oCn.Param("@HEndDate", oSub.HEndDate),
                    oCn.Param("@HOverDay", oSub.HOverDay ? 1 : 0));
            }
        }
    }
}
