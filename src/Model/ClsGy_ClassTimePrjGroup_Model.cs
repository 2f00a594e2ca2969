namespace Model
{
    /// <summary>A class-time project group (Gy_ClassTimePrjGroup).</summary>
    public class ClsGy_ClassTimePrjGroup_Model : DBUtility.ClsGy_Base_Model
    {
        public long HDeptID;
        public string HRemark = "";
    }
}
