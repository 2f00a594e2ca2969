namespace Model
{
    /// <summary>A record of Gy_Warehouse, as its lookup reads it.</summary>
    public class ClsGy_Warehouse_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
