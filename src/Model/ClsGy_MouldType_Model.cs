namespace Model
{
    /// <summary>A record of Gy_MouldType, as its lookup reads it.</summary>
    public class ClsGy_MouldType_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
