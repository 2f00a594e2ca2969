namespace Model
{
    /// <summary>A record of Gy_Supplier, as its lookup reads it.</summary>
    public class ClsGy_Supplier_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
