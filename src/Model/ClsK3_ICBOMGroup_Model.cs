namespace Model
{
    /// <summary>A record of k3.ICBOMGroup, as its lookup reads it.</summary>
    public class ClsK3_ICBOMGroup_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
