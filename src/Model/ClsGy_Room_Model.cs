namespace Model
{
    /// <summary>A record of Gy_Room, as its lookup reads it.</summary>
    public class ClsGy_Room_Model : DBUtility.ClsGy_Base_Model
    {
    }
}
