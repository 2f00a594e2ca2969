/*
 * Adds a parent department id, a remark and a stop flag to the base record.
 */
namespace Model
{
    /// <summary>A department (Gy_Department).</summary>
    public class ClsGy_Department_Model : DBUtility.ClsGy_Base_Model
    {
        public long HParentID;
        public string HRemark = "";
        public bool HStopflag;
    }
}
