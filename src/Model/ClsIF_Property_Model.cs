namespace Model
{
    /// <summary>A record of Gy_Property, as its lookup reads it.</summary>
    public class ClsIF_Property_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
