using System.Data;
using Pub_Class;

namespace DAL
{
    /// <summary>
    /// Employee in the K3 database: the K3 employee and its extension fields. The K3 employee screen saves the
    /// record it shows with AddNew: the record of oModel.HItemID when it stands, else a new one.
    /// </summary>
    public class ClsK3_Employee_Ctl : DBUtility.ClsGy_Base_Ctl<Model.ClsK3_Employee_Model>
    {
        public ClsK3_Employee_Ctl() : base("Employee", new SQLHelper.ClsCNK3())
        {
        }

        public new bool AddNew()
        {
            DataSet oDs = oCn.RunProcReturn("select 1 from " + TableName + " where HItemID=@HItemID", TableName, ref ClsPub.sExeReturnInfo,
                oCn.Param("@HItemID", oModel.HItemID));
            if (oDs == null)
            {
                return false;
            }
            return oDs.Tables[0].Rows.Count > 0 ? ModifyByID(oModel.HItemID) : base.AddNew();
        }

        /// <summary>
        /// True when the parent code sParentCode is a record other than lItemID and not stopped; its
        /// ID is then put in oModel.HItemID (the screen takes it as the parent's).
        /// </summary>
        public bool HavParentCode(string sParentCode, long lItemID)
        {
            DataSet oDs = oCn.RunProcReturn("select HItemID from " + TableName + " where HNumber=@HNumber and HItemID<>@HItemID and HStopflag=0",
                TableName, ref ClsPub.sExeReturnInfo, oCn.Param("@HNumber", sParentCode), oCn.Param("@HItemID", lItemID));
            if (oDs == null || oDs.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            oModel.HItemID = ClsPub.isLong(oDs.Tables[0].Rows[0]["HItemID"]);
            return true;
        }
    }
}
