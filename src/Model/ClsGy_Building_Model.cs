namespace Model
{
    /// <summary>A record of Gy_Building, as its lookup reads it.</summary>
    public class ClsGy_Building_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
