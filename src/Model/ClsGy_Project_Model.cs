namespace Model
{
    /// <summary>A record of Gy_Project, as its lookup reads it.</summary>
    public class ClsGy_Project_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
