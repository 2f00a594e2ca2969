namespace Model
{
    /// <summary>A record of Gy_WorkShift, as its lookup reads it.</summary>
    public class ClsGy_WorkShift_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
