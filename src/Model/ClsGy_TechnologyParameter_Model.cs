namespace Model
{
    /// <summary>A record of Gy_TechnologyParameter, as its lookup reads it.</summary>
    public class ClsGy_TechnologyParameter_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
