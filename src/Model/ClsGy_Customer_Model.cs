namespace Model
{
    /// <summary>A record of Gy_Customer, as its lookup reads it.</summary>
    public class ClsGy_Customer_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
