/*
 * Reads and writes standard-pack bills kept as a header row in Gy_StdPackMain and detail rows in
 * Gy_StdPackSub, both keyed by HItemID. Saves run inside a transaction on the shared connection.
 * AddNew inserts the header, reads its identity and inserts the rows under it; ModifyByID rewrites
 * the header and replaces all rows. DeleteByID removes rows before the header in one transaction,
 * while CheckBill and AbandonCheck touch only the header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pub_Class;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// A standard-pack bill: its header Gy_StdPackMain (maker, checker) and its rows Gy_StdPackSub,
    /// which ShowBill loads into DetailColl (each row with the header's maker and checker) and
    /// AddNew/ModifyByID write from DetailColl (the header's maker from the first row).
    /// </summary>
    public class ClsGy_StdPack_Ctl
    {
        /// <summary>
        /// Holds the rows and, through its first entry, the header's maker and make date.
        /// </summary>
        public List<Model.ClsGy_StdPack_Model> DetailColl = new List<Model.ClsGy_StdPack_Model>();
        /// <summary>
        /// Shared by every method, so the identity read in AddNew comes from the same connection
        /// and transaction as the header insert.
        /// </summary>
        private readonly ClsCN oCn = new ClsCN();

        /// <summary>Loads the bill's rows into DetailColl; an ID without a bill gives no rows (the bill screen opens blank on ID 0).</summary>
        public bool ShowBill(long lID, ref string sErr)
        {
            // The inner join returns rows only when a header with the same HItemID exists, and
            // copies the header's maker and checker fields onto every row.
            DataSet oDs = oCn.RunProcReturn("select s.*,m.HMaker,m.HMakeDate,m.HChecker,m.HCheckDate from Gy_StdPackSub s join Gy_StdPackMain m on m.HItemID=s.HItemID where s.HItemID=@HItemID order by s.HEntryID",
                "Gy_StdPackSub", ref sErr, oCn.Param("@HItemID", lID));
            if (oDs == null)
            {
                return false;
            }
            // Reset even when the query finds nothing, so ID 0 or an unknown ID leaves DetailColl
            // empty and the method still returns true.
            DetailColl = new List<Model.ClsGy_StdPack_Model>();
            foreach (DataRow oRow in oDs.Tables[0].Rows)
            {
                Model.ClsGy_StdPack_Model oModel = new Model.ClsGy_StdPack_Model();
                DBUtility.ClsDataMap.RowToModel(oRow, oModel);
                DetailColl.Add(oModel);
            }
            return true;
        }

        public bool AddNew()
        {
            try
            {
                oCn.BeginTran();
                Model.ClsGy_StdPack_Model oHead = Head();
                // The header's maker and make date come from Head(); with no rows, they come from
                // a new blank model.
                oCn.RunProc("insert into Gy_StdPackMain(HMaker,HMakeDate) values(@HMaker,@HMakeDate)", ref ClsPub.sExeReturnInfo,
                    oCn.Param("@HMaker", oHead.HMaker), oCn.Param("@HMakeDate", ClsPub.isDate(oHead.HMakeDate)));
                // @@identity gives the last identity made on this connection, so it must run
                // straight after the header insert and before any row insert.
                DataSet oDs = oCn.RunProcReturn("select @@identity as HItemID", "Gy_StdPackMain", ref ClsPub.sExeReturnInfo);
                if (oDs == null)
                {
                    throw new Exception(ClsPub.sExeReturnInfo);
                }
                // The header's identity becomes HItemID on every detail row.
                AddDetails(ClsPub.isLong(oDs.Tables[0].Rows[0]["HItemID"]));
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

        public bool ModifyByID(long lID)
        {
            try
            {
                oCn.BeginTran();
                Model.ClsGy_StdPack_Model oHead = Head();
                // The header's maker and date are overwritten from the first row, which ShowBill
                // had filled from the header.
                oCn.RunProc("update Gy_StdPackMain set HMaker=@HMaker,HMakeDate=@HMakeDate where HItemID=@HItemID", ref ClsPub.sExeReturnInfo,
                    oCn.Param("@HMaker", oHead.HMaker), oCn.Param("@HMakeDate", ClsPub.isDate(oHead.HMakeDate)), oCn.Param("@HItemID", lID));
                // All old rows are deleted and DetailColl is inserted fresh, so rows removed on
                // screen are gone after the save.
                oCn.RunProc("delete from Gy_StdPackSub where HItemID=@HItemID", ref ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lID));
                AddDetails(lID);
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

        public bool DeleteByID(long lID)
        {
            try
            {
                oCn.BeginTran();
                // Rows go before the header inside one transaction, so a failure rolls both back.
                oCn.RunProc("delete from Gy_StdPackSub where HItemID=@HItemID", ref ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lID));
                oCn.RunProc("delete from Gy_StdPackMain where HItemID=@HItemID", ref ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lID));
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

        /// <summary>Approves the bill: the signed-in user and the server's time.</summary>
        public bool CheckBill(long lID, ref string sErr)
        {
            return oCn.RunProc("update Gy_StdPackMain set HChecker=@HChecker,HCheckDate=getdate() where HItemID=@HItemID", ref sErr,
                oCn.Param("@HChecker", ClsPub.CurUserName), oCn.Param("@HItemID", lID));
        }

        public bool AbandonCheck(long lID, ref string sErr)
        {
            // The checker becomes an empty string and the date becomes null.
            return oCn.RunProc("update Gy_StdPackMain set HChecker='',HCheckDate=null where HItemID=@HItemID", ref sErr, oCn.Param("@HItemID", lID));
        }

        private Model.ClsGy_StdPack_Model Head()
        {
            // The first row carries the header fields; an empty list gives a new model with
            // default values.
            return DetailColl.Count > 0 ? DetailColl[0] : new Model.ClsGy_StdPack_Model();
        }

        private void AddDetails(long lID)
        {
            // Each row is written under lID, not under the HItemID it holds. HEntryID, HInterID
            // and the other fields are passed as the row has them, and HRemark has no empty-string
            // default.
            foreach (Model.ClsGy_StdPack_Model oD in DetailColl)
            {
                oCn.RunProc("insert into Gy_StdPackSub(HItemID,HEntryID,HInterID,HMaterID,HAuxPropID,HPackType,HMinPack,HWHID,HSPID,HBeginDate,HEndDate,HRemark)" +
                    " values(@HItemID,@HEntryID,@HInterID,@HMaterID,@HAuxPropID,@HPackType,@HMinPack,@HWHID,@HSPID,@HBeginDate,@HEndDate,@HRemark)",
                    ref ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lID), oCn.Param("@HEntryID", oD.HEntryID), oCn.Param("@HInterID", oD.HInterID),
                    oCn.Param("@HMaterID", oD.HMaterID), oCn.Param("@HAuxPropID", oD.HAuxPropID), oCn.Param("@HPackType", oD.HPackType),
                    oCn.Param("@HMinPack", oD.HMinPack), oCn.Param("@HWHID", oD.HWHID), oCn.Param("@HSPID", oD.HSPID),
                    oCn.Param("@HBeginDate", oD.HBeginDate), oCn.Param("@HEndDate", oD.HEndDate), oCn.Param("@HRemark", oD.HRemark));
            }
        }
    }
}
