namespace Model
{
    /// <summary>A record of Gy_WorkType, as its lookup reads it.</summary>
    public class ClsGy_WorkType_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
