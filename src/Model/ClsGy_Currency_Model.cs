namespace Model
{
    /// <summary>A record of Gy_Currency, as its lookup reads it.</summary>
    public class ClsGy_Currency_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
