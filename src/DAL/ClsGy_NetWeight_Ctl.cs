namespace DAL
{
    /// <summary>The products' net weights (Gy_NetWeight), one record a BOM.</summary>
    public class ClsGy_NetWeight_Ctl : DBUtility.ClsGy_Base_Ctl<Model.ClsGy_NetWeight_Model>
    {
        public ClsGy_NetWeight_Ctl() : base("Gy_NetWeight")
        {
        }

        /// <summary>Deletes the record of the BOM lInterID.</summary>
        public bool DeleteByHMaterID(long lInterID)
        {
            return oCn.RunProc("delete from Gy_NetWeight where HInterID=@HInterID", ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@HInterID", lInterID));
        }
    }
}
