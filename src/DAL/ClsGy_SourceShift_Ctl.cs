/*
 * Keeps resource-shift bills in the single table Gy_SourceShift, where every row carries its
 * bill's HMainID and there is no header table. ShowBill fills DetailColl from the database. The
 * screens edit DetailColl and then call AddNew or ModifyByID, which both write through InsertRows
 * inside a transaction on the shared oCn. DeleteByID, CheckBill and AbandonCheck are single
 * statements that act on all rows of one HMainID at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SQLHelper;
using Pub_Class;

namespace DAL
{
    /// <summary>
    /// The resource-shift bills (Gy_SourceShift): a bill is the rows of one HMainID, which is the
    /// bill's ID for the screens. Errors are left in ClsPub.sExeReturnInfo (or sErr).
    /// </summary>
    public class ClsGy_SourceShift_Ctl
    {
        /// <summary>
        /// The rows of the bill being shown or saved; ShowBill replaces it, while AddNew and
        /// ModifyByID read it as it stands.
        /// </summary>
        public List<Model.ClsGy_SourceShift_Model> DetailColl = new List<Model.ClsGy_SourceShift_Model>();
        /// <summary>
        /// One connection object for every method, so BeginTran, each insert and Commit or RollBack
        /// all go through the same transaction.
        /// </summary>
        private readonly ClsCN oCn = new ClsCN();

        /// <summary>Loads the rows of bill lID into DetailColl; false when there are none.</summary>
        public bool ShowBill(long lID, ref string sErr)
        {
            DataSet oDs = oCn.RunProcReturn("select * from Gy_SourceShift where HMainID=@HMainID order by HItemID", "Gy_SourceShift",
                ref sErr, oCn.Param("@HMainID", lID));
            if (oDs == null)
            {
                return false;
            }
            // An empty result counts as a missing bill with its own message, not as an empty bill.
            if (oDs.Tables[0].Rows.Count == 0)
            {
                sErr = "单据未找到";
                return false;
            }
            // A fresh list, so rows of a bill shown earlier are not mixed in; it is replaced only
            // once the query has found rows.
            DetailColl = new List<Model.ClsGy_SourceShift_Model>();
            foreach (DataRow oRow in oDs.Tables[0].Rows)
            {
                Model.ClsGy_SourceShift_Model oModel = new Model.ClsGy_SourceShift_Model();
                DBUtility.ClsDataMap.RowToModel(oRow, oModel);
                DetailColl.Add(oModel);
            }
            return true;
        }

        /// <summary>Saves DetailColl as a new bill, made by the signed-in user.</summary>
        public bool AddNew()
        {
            try
            {
                oCn.BeginTran();
                // The new bill number is the highest HMainID plus one, read inside the
                // transaction: an empty table gives 0+1 = 1, and rows up to HMainID 7 give 8.
                DataSet oDs = oCn.RunProcReturn("select coalesce(max(HMainID),0)+1 from Gy_SourceShift", "Gy_SourceShift", ref ClsPub.sExeReturnInfo);
                if (oDs == null)
                {
                    throw new Exception(ClsPub.sExeReturnInfo);
                }
                // Every row gets the new HMainID and the signed-in user as maker.
                InsertRows(ClsPub.isLong(oDs.Tables[0].Rows[0][0]), ClsPub.CurUserName);
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                oCn.RollBack();
                ClsPub.sExeReturnInfo = e.Message;
                return false;
            }
        }

        /// <summary>Puts DetailColl in the place of bill lID's rows; the bill keeps its maker.</summary>
        public bool ModifyByID(long lID)
        {
            try
            {
                oCn.BeginTran();
                DataSet oDs = oCn.RunProcReturn("select HMaker from Gy_SourceShift where HMainID=@HMainID", "Gy_SourceShift",
                    ref ClsPub.sExeReturnInfo, oCn.Param("@HMainID", lID));
                // The old maker is read before the rows are deleted; when the bill has no rows or
                // the query returns no DataSet, the signed-in user becomes the maker.
                string sMaker = oDs != null && oDs.Tables[0].Rows.Count > 0 ? ClsPub.isStrNull(oDs.Tables[0].Rows[0][0]) : ClsPub.CurUserName;
                // Delete then reinsert replaces the whole bill, so rows dropped from DetailColl
                // disappear and HMakeDate is set again by InsertRows.
                oCn.RunProc("delete from Gy_SourceShift where HMainID=@HMainID", ref ClsPub.sExeReturnInfo, oCn.Param("@HMainID", lID));
                InsertRows(lID, sMaker);
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                oCn.RollBack();
                ClsPub.sExeReturnInfo = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes one row per DetailColl entry under lMainID; both callers run it inside their open
        /// transaction.
        /// </summary>
        private void InsertRows(long lMainID, string sMaker)
        {
            foreach (Model.ClsGy_SourceShift_Model oModel in DetailColl)
            {
                // A null HRemark is stored as an empty string and HStopflag as 1 or 0; HMakeDate
                // always takes the server's getdate(). HChecker and HCheckDate are not in the
                // column list.
                oCn.RunProc("insert into Gy_SourceShift(HMainID,HSourceID,HWorkShiftID,HBeginDate,HEndDate,HRemark,HStopflag,HMaker,HMakeDate)"
                    + " values(@HMainID,@HSourceID,@HWorkShiftID,@HBeginDate,@HEndDate,@HRemark,@HStopflag,@HMaker,getdate())",
                    ref ClsPub.sExeReturnInfo, oCn.Param("@HMainID", lMainID), oCn.Param("@HSourceID", oModel.HSourceID),
                    oCn.Param("@HWorkShiftID", oModel.HWorkShiftID), oCn.Param("@HBeginDate", oModel.HBeginDate),
                    oCn.Param("@HEndDate", oModel.HEndDate), oCn.Param("@HRemark", oModel.HRemark ?? ""),
                    oCn.Param("@HStopflag", oModel.HStopflag ? 1 : 0), oCn.Param("@HMaker", sMaker));
            }
        }

        /// <summary>
        /// Removes every row of the bill in one statement, without a transaction.
        /// </summary>
        public bool DeleteByID(long lID)
        {
            return oCn.RunProc("delete from Gy_SourceShift where HMainID=@HMainID", ref ClsPub.sExeReturnInfo, oCn.Param("@HMainID", lID));
        }

        /// <summary>Checks bill lID: the signed-in user and the date go on its rows.</summary>
        public bool CheckBill(long lID, ref string sErr)
        {
            // All rows of the bill take the same checker and server date.
            return oCn.RunProc("update Gy_SourceShift set HChecker=@HChecker,HCheckDate=getdate() where HMainID=@HMainID", ref sErr,
                oCn.Param("@HChecker", ClsPub.CurUserName), oCn.Param("@HMainID", lID));
        }

        /// <summary>Takes the check off bill lID.</summary>
        public bool AbandonCheck(long lID, ref string sErr)
        {
            // The checker becomes an empty string, not null, while the date becomes null.
            return oCn.RunProc("update Gy_SourceShift set HChecker='',HCheckDate=null where HMainID=@HMainID", ref sErr,
                oCn.Param("@HMainID", lID));
        }
    }
}
