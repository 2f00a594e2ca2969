namespace Model
{
    /// <summary>A record of Gy_Collect, as its lookup reads it.</summary>
    public class ClsGy_Collect_Model : DBUtility.ClsGy_Base_Model
    {
        public long HBuildingID;
    }
}
