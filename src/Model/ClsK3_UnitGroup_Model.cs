namespace Model
{
    /// <summary>A record of k3.UnitGroup, as its lookup reads it.</summary>
    public class ClsK3_UnitGroup_Model : DBUtility.ClsGy_Base_Model
    {
        public long HUnitID;
        public string HUnitName = "";
    }
}
