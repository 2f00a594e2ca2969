namespace Model
{
    /// <summary>A record of Gy_PropertyType, as its lookup reads it.</summary>
    public class ClsGy_PropertyType_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
