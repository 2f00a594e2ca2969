using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Pub_Class;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// The mould file bill (Gy_MouldFileMain, a header without rows): omodel is the bill shown.
    /// ShowBill and the moves (first, previous, next, last by bill number) load it; AddBill and
    /// ModifyBill save it (the maker or the updater is the signed-in user, stamped with the server's
    /// time); check, close and void stamp the user and time, their undoing clears them.
    /// </summary>
    public class ClsGy_MouldFile
    {
        public Model.ClsGy_MouldFile_Model omodel = new Model.ClsGy_MouldFile_Model();

        /// <summary>The bill type that numbers the bills (ClsPub.CreateBillCode).</summary>
        public string BillType = "3899";

        private readonly ClsCN oCn = new ClsCN();

        /// <summary>The header fields that the screen fills and a save writes.</summary>
        private static readonly string[] SaveFields = { "HYear", "HPeriod", "HBillNo", "HDate", "HRemark", "HMouldNo", "HName", "HModel",
            "HModel2", "HDiameter", "HSubjoin", "HSubjoin2", "HPICNo", "HWorkMaterModel", "HMaterID", "HMaterNumber", "HMouldType",
            "HUnitID", "HOutComDate", "HOutComNo", "HDeptID", "HSupID", "HSupNumber", "HMouldStatus", "HWhID", "HRoutingID", "HBomID",
            "HVersion", "HSPGroupID", "HSPID", "HDesignLife", "HUseLife", "HLeaveLife", "HProdQty", "HProdWeight" };

        /// <summary>Loads the bill lID into omodel; false (with the reason) when there is none.</summary>
        public bool ShowBill(long lID, ref string sErr)
        {
            return Load("select * from Gy_MouldFileMain where HInterID=@HInterID", ref sErr, oCn.Param("@HInterID", lID));
        }

        public bool GetFirstBill(ref string sErr)
        {
            return Load("select top 1 * from Gy_MouldFileMain order by HBillNo", ref sErr);
        }

        public bool GetLastBill(ref string sErr)
        {
            return Load("select top 1 * from Gy_MouldFileMain order by HBillNo desc", ref sErr);
        }

        /// <summary>The bill before the bill number sBillNo; omodel stays as it is when there is none.</summary>
        public bool GetPrevousBill(ref string sErr, string sBillNo)
        {
            return Load("select top 1 * from Gy_MouldFileMain where HBillNo<@HBillNo order by HBillNo desc", ref sErr, oCn.Param("@HBillNo", sBillNo));
        }

        public bool GetNextBill(ref string sErr, string sBillNo)
        {
            return Load("select top 1 * from Gy_MouldFileMain where HBillNo>@HBillNo order by HBillNo", ref sErr, oCn.Param("@HBillNo", sBillNo));
        }

        private bool Load(string sSql, ref string sErr, params DbParameter[] oParams)
        {
            DataSet oDs = oCn.RunProcReturn(sSql, "Gy_MouldFileMain", ref sErr, oParams);
            if (oDs == null)
            {
                return false;
            }
            if (oDs.Tables[0].Rows.Count == 0)
            {
                sErr = "没有找到单据！";
                return false;
            }
            Model.ClsGy_MouldFile_Model oModel = new Model.ClsGy_MouldFile_Model();
            DBUtility.ClsDataMap.RowToModel(oDs.Tables[0].Rows[0], oModel);
            // The date alone, as the screen's date box shows and reads it back.
            oModel.HOutComDate = oModel.HOutComDate == "" ? "" : ClsPub.isDate(oDs.Tables[0].Rows[0]["HOutComDate"]).ToShortDateString();
            omodel = oModel;
            return true;
        }

        /// <summary>
        /// True when another bill has the number sBillNo: any bill while adding, a bill other than
        /// lID while editing.
        /// </summary>
        public bool IsExistBillNo(ref string sErr, string sBillNo, ClsPub.Enum_BillStatus oStatus, long lID)
        {
            DataSet oDs = oCn.RunProcReturn("select HInterID from Gy_MouldFileMain where HBillNo=@HBillNo and HInterID<>@HInterID", "Gy_MouldFileMain", ref sErr,
                oCn.Param("@HBillNo", sBillNo), oCn.Param("@HInterID", oStatus == ClsPub.Enum_BillStatus.Add ? 0 : lID));
            return oDs != null && oDs.Tables[0].Rows.Count > 0;
        }

        /// <summary>Writes omodel as a new bill, made by the signed-in user; omodel.HInterID gets its ID.</summary>
        public bool AddBill(ref string sErr)
        {
            List<DbParameter> oParams = Params();
            oParams.Add(oCn.Param("@HMaker", ClsPub.CurUserName));
            try
            {
                oCn.BeginTran();
                if (!oCn.RunProc("insert into Gy_MouldFileMain(" + string.Join(",", SaveFields) + ",HBillType,HBillStatus,HMaker,HMakeDate) values(@" +
                    string.Join(",@", SaveFields) + ",'" + BillType + "',1,@HMaker,getdate())", ref sErr, oParams.ToArray()))
                {
                    throw new Exception(sErr);
                }
                DataSet oDs = oCn.RunProcReturn("select @@identity as HInterID", "Gy_MouldFileMain", ref sErr);
                if (oDs == null)
                {
                    throw new Exception(sErr);
                }
                omodel.HInterID = ClsPub.isLong(oDs.Tables[0].Rows[0]["HInterID"]);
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

        /// <summary>Writes omodel over the bill lID, updated by the signed-in user.</summary>
        public bool ModifyBill(long lID, ref string sErr)
        {
            List<DbParameter> oParams = Params();
            oParams.Add(oCn.Param("@HUpDater", ClsPub.CurUserName));
            oParams.Add(oCn.Param("@HInterID", lID));
            List<string> oSets = new List<string>();
            foreach (string s in SaveFields)
            {
                oSets.Add(s + "=@" + s);
            }
            return oCn.RunProc("update Gy_MouldFileMain set " + string.Join(",", oSets) + ",HUpDater=@HUpDater,HUpDateDate=getdate() where HInterID=@HInterID",
                ref sErr, oParams.ToArray());
        }

        private List<DbParameter> Params()
        {
            List<DbParameter> oParams = new List<DbParameter>();
            foreach (string s in SaveFields)
            {
                object oValue = typeof(Model.ClsGy_MouldFile_Model).GetField(s).GetValue(omodel);
                oParams.Add(oCn.Param("@" + s, s == "HOutComDate" ? ClsPub.isDate(oValue) : oValue));
            }
            return oParams;
        }

        public bool DeleteBill(long lID, ref string sErr)
        {
            return oCn.RunProc("delete from Gy_MouldFileMain where HInterID=@HInterID", ref sErr, oCn.Param("@HInterID", lID));
        }

        public bool CheckBill(long lID, ref string sErr)
        {
            return Stamp("HBillStatus=2,HChecker=@HMan,HCheckDate=getdate()", lID, ref sErr);
        }

        public bool AbandonCheck(long lID, ref string sErr)
        {
            return Stamp("HBillStatus=1,HChecker='',HCheckDate=null", lID, ref sErr);
        }

        public bool CloseBill(long lID, ref string sErr)
        {
            return Stamp("HCloseMan=@HMan,HCloseDate=getdate()", lID, ref sErr);
        }

        public bool CancelClose(long lID, ref string sErr)
        {
            return Stamp("HCloseMan='',HCloseDate=null", lID, ref sErr);
        }

        /// <summary>Voids the bill (作废).</summary>
        public bool Cancelltion(long lID, ref string sErr)
        {
            return Stamp("HDeleteMan=@HMan,HDeleteDate=getdate()", lID, ref sErr);
        }

        public bool AbandonCancelltion(long lID, ref string sErr)
        {
            return Stamp("HDeleteMan='',HDeleteDate=null", lID, ref sErr);
        }

        private bool Stamp(string sSet, long lID, ref string sErr)
        {
            if (!sSet.Contains("@HMan"))
            {
                return oCn.RunProc("update Gy_MouldFileMain set " + sSet + " where HInterID=@HInterID", ref sErr, oCn.Param("@HInterID", lID));
            }
            return oCn.RunProc("update Gy_MouldFileMain set " + sSet + " where HInterID=@HInterID", ref sErr,
                oCn.Param("@HMan", ClsPub.CurUserName), oCn.Param("@HInterID", lID));
        }
    }
}
