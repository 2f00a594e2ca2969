namespace Model
{
    /// <summary>A record of Gy_Process, as its lookup reads it.</summary>
    public class ClsGy_Process_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
