namespace DAL
{
    public class ClsK3_Unit_View : DBUtility.ClsGy_Base_View<Model.ClsK3_Unit_Model>
    {
        public ClsK3_Unit_View() : base("h_v_K3_Unit", "计量单位")
        {
        }

        /// <summary>The picker over the units of one unit group.</summary>
        public bool RefreshView(long lUnitGroupID)
        {
            return Pick(" and HUnitGroupID=@HUnitGroupID", new SQLHelper.ClsCN().Param("@HUnitGroupID", lUnitGroupID));
        }
    }
}
