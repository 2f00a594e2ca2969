namespace Model
{
    /// <summary>A record of Gy_MouldRouting, as its lookup reads it.</summary>
    public class ClsIF_MouldRouting_Model : DBUtility.ClsGy_Base_Model
    {
        public long HInterID;
    }
}
