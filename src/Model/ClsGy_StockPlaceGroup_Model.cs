namespace Model
{
    /// <summary>A record of Gy_StockPlaceGroup, as its lookup reads it.</summary>
    public class ClsGy_StockPlaceGroup_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
