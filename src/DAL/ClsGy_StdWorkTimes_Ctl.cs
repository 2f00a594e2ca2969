namespace DAL
{
    /// <summary>Standard work times (Gy_StdWorkTimes): each row is its own record.</summary>
    public class ClsGy_StdWorkTimes_Ctl : DBUtility.ClsGy_RowsBill_Ctl<Model.ClsGy_StdWorkTimes_Model>
    {
        public ClsGy_StdWorkTimes_Ctl() : base("Gy_StdWorkTimes", "HItemID")
        {
        }
    }
}
