namespace Model
{
    /// <summary>A record of Gy_Post, as its lookup reads it.</summary>
    public class ClsGy_Post_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
