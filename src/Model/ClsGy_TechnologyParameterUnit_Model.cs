namespace Model
{
    /// <summary>A record of Gy_TechnologyParameterUnit, as its lookup reads it.</summary>
    public class ClsGy_TechnologyParameterUnit_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
