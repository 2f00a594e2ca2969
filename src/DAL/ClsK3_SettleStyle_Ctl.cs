using Pub_Class;

namespace DAL
{
    /// <summary>
    /// A K3 settlement method's extension record (SettleStyle in the K3 database: code, name, remark, stop flag). The screen
    /// saves through AddNew: a new row when oModel.HItemID is 0, else the row of that ID.
    /// </summary>
    public class ClsK3_SettleStyle_Ctl : DBUtility.ClsGy_Base_Ctl<Model.ClsK3_SettleStyle_Model>
    {
        public ClsK3_SettleStyle_Ctl() : base("SettleStyle", new SQLHelper.ClsCNK3())
        {
        }

        public new bool AddNew()
        {
            return oModel.HItemID == 0 ? base.AddNew() : ModifyByID(oModel.HItemID);
        }

        /// <summary>True when another record (not lItemID) has the code sNumber.</summary>
        public bool HavSameNumber(long lItemID, string sNumber)
        {
            System.Data.DataSet oDs = oCn.RunProcReturn("select 1 from " + TableName + " where HNumber=@HNumber and HItemID<>@HItemID",
                TableName, ref ClsPub.sExeReturnInfo, oCn.Param("@HNumber", sNumber), oCn.Param("@HItemID", lItemID));
            return oDs != null && oDs.Tables[0].Rows.Count > 0;
        }
    }
}
