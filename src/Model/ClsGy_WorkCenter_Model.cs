/*
 * Holds one work center record as public fields over the base model, with its department both as
 * HDeptID and as HDeptNumber; HUseFlag is a string, and the day money, work times and quantity
 * start at zero.
 */
namespace Model
{
    /// <summary>A record of Gy_WorkCenter, as its lookup reads it.</summary>
    public class ClsGy_WorkCenter_Model : DBUtility.ClsGy_Base_Model
    {
        public string HDeptNumber = "";
        public long HDeptID;
        public string HHelpCode = "";
        public string HRemark = "";
        public string HBarCode = "";
        public string HUseFlag = "";
        public double HDayMoney;
        public double HWorkTimes;
        public double HQty;
        public bool HStopflag;
        public long HParentID;
        public string HShortNumber = "";
        public bool HEndFlag;
        public long HLevel;
        public long HProcID;
    }
}
