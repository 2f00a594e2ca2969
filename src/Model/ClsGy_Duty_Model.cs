namespace Model
{
    /// <summary>A record of Gy_Duty, as its lookup reads it.</summary>
    public class ClsGy_Duty_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
