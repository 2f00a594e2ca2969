namespace Model
{
    /// <summary>A record of Gy_Source, as its lookup reads it.</summary>
    public class ClsGy_Source_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
