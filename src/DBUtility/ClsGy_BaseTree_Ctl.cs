using System.Data;

namespace DBUtility
{
    /// <summary>
    /// A base-data table whose codes form a tree by their dots ("01.02" under "01"): the checks the
    /// screens run before AddNew.
    /// </summary>
    public class ClsGy_BaseTree_Ctl<T> : ClsGy_Base_Ctl<T> where T : ClsGy_Base_Model, new()
    {
        /// <summary>The record's code before an edit; "" for a new record.</summary>
        public string HOldNumber = "";

        public ClsGy_BaseTree_Ctl(string sTableName) : base(sTableName)
        {
        }

        /// <summary>True when another record than lItemID has the code sNumber.</summary>
        public bool HavSameNumber(long lItemID, string sNumber)
        {
            DataSet oDs = oCn.RunProcReturn("select HItemID from " + TableName + " where HNumber=@HNumber and HItemID<>@HItemID", TableName,
                ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HNumber", sNumber ?? ""), oCn.Param("@HItemID", lItemID));
            return oDs != null && oDs.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// True when the parent code sCode stands and is not stopped (and is not lItemID itself);
        /// its ID is left in oModel.HItemID.
        /// </summary>
        public bool HavParentCode(string sCode, long lItemID)
        {
            DataSet oDs = oCn.RunProcReturn("select HItemID from " + TableName + " where HNumber=@HNumber and HItemID<>@HItemID and coalesce(HStopflag,0)=0", TableName,
                ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HNumber", sCode ?? ""), oCn.Param("@HItemID", lItemID));
            if (oDs == null || oDs.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            oModel.HItemID = Pub_Class.ClsPub.isLong(oDs.Tables[0].Rows[0][0]);
            return true;
        }
    }
}
