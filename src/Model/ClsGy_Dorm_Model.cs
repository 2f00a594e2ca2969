namespace Model
{
    /// <summary>A record of Gy_Dorm, as its lookup reads it.</summary>
    public class ClsGy_Dorm_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
