namespace Model
{
    /// <summary>A record of Gy_Unit, as its lookup reads it.</summary>
    public class ClsGy_Unit_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
