using System.Data;

namespace DAL
{
    /// <summary>
    /// The work centres' table (their use status, HUseFlag, is written by the use check alone).
    /// </summary>
    public class ClsGy_WorkCenter_Ctl : DBUtility.ClsGy_BaseTree_Ctl<Model.ClsGy_WorkCenter_Model>
    {
        public ClsGy_WorkCenter_Ctl() : base("Gy_WorkCenter")
        {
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
