namespace Model
{
    /// <summary>A record of Gy_BarCodeCheckType, as its lookup reads it.</summary>
    public class ClsGy_BarCodeCheckType_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
