namespace Model
{
    /// <summary>A record of Gy_Mould, as its lookup reads it.</summary>
    public class ClsGy_Mould_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
