namespace Model
{
    /// <summary>A record of Gy_StockPlace, as its lookup reads it.</summary>
    public class ClsGy_StockPlace_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
