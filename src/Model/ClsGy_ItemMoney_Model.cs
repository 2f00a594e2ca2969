namespace Model
{
    /// <summary>A record of Gy_ItemMoney, as its lookup reads it.</summary>
    public class ClsGy_ItemMoney_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
