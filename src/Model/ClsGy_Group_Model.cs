namespace Model
{
    /// <summary>A record of Gy_Group, as its lookup reads it.</summary>
    public class ClsGy_Group_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
