namespace Model
{
    /// <summary>A record of k3.Department, as its lookup reads it.</summary>
    public class ClsK3_Department_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
