using System;

namespace Model
{
    /// <summary>A row of a process price bill (Gy_ProcPrice): the price of a material at a process.</summary>
    public class ClsGy_ProcPrice_Model
    {
        public long HItemID;
        public long HMaterID;
        public long HProcID;
        public long HSourceID;
        public double HPrice;
        public long HDeptID;
        public DateTime HBeginDate;
        public DateTime HEndDate;
        public bool HCostFlag;
        public bool HFlowFlag;
        public bool HPayFlag;
        public bool HStopflag;
        public string HRemark = "";
        public string HMaker = "";
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
    }
}
