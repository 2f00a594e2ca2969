namespace Model
{
    /// <summary>A record of Gy_ICBomGroup, as its lookup reads it.</summary>
    public class ClsGy_ICBomGroup_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
