namespace Model
{
    /// <summary>A record of k3.Unit, as its lookup reads it.</summary>
    public class ClsK3_Unit_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
