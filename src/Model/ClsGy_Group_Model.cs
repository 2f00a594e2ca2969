/*
 * Holds one group record as public fields over the base model; text starts empty rather than null,
 * and IDs, level, counts and flags start at zero or false.
 */
namespace Model
{
    /// <summary>A record of Gy_Group, as its lookup reads it.</summary>
    public class ClsGy_Group_Model : DBUtility.ClsGy_Base_Model
    {
        public long HParentID;
        public string HShortNumber = "";
        public bool HEndFlag;
        public long HLevel;
        public string HHelpCode = "";
        public bool HStopflag;
        public string HRemark = "";
        public string HBarCode = "";
        public long HDeptID;
        public long HEmpQty;
        public long HProcID;
    }
}
