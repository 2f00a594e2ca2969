using System.Data;

namespace DAL
{
    /// <summary>
    /// The work centres' table. Their use status (HUseFlag) is written by the use check alone: a
    /// new centre is '未使用', an edit keeps the status the centre has.
    /// </summary>
    public class ClsGy_WorkCenter_Ctl : DBUtility.ClsGy_BaseTree_Ctl<Model.ClsGy_WorkCenter_Model>
    {
        public ClsGy_WorkCenter_Ctl() : base("Gy_WorkCenter")
        {
        }

        public new bool AddNew()
        {
            oModel.HUseFlag = "未使用";
            return base.AddNew();
        }

        public new bool ModifyByID(long lID)
        {
            DataSet oDs = oCn.RunProcReturn("select HUseFlag from Gy_WorkCenter where HItemID=@HItemID", TableName,
                ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lID));
            if (oDs != null && oDs.Tables[0].Rows.Count > 0)
            {
                oModel.HUseFlag = Pub_Class.ClsPub.isStrNull(oDs.Tables[0].Rows[0][0]);
            }
            return base.ModifyByID(lID);
        }

        /// <summary>True when a centre stands under lItemID.</summary>
        public bool HavChildCodes(long lItemID)
        {
            DataSet oDs = oCn.RunProcReturn("select HItemID from Gy_WorkCenter where HParentID=@HItemID", TableName,
                ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lItemID));
            return oDs != null && oDs.Tables[0].Rows.Count > 0;
        }
    }
}
