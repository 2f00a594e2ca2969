/*
 * Holds a warehouse record as its lookup reads it: the base model's fields, plus its place in a
 * dotted-code tree, stop flag, employee, address and phone.
 */
namespace Model
{
    /// <summary>A record of Gy_Warehouse, as its lookup reads it.</summary>
    public class ClsGy_Warehouse_Model : DBUtility.ClsGy_Base_Model
    {
        public long HParentID;
        public string HShortNumber = "";
        public bool HEndFlag;
        public long HLevel;
        public string HHelpCode = "";
        public bool HStopflag;
        public string HRemark = "";
        public long HEmpID;
        public string HAddress = "";
        public string HPhone = "";
    }
}
