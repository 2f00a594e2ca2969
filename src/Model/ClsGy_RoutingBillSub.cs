/*
 * Holds one process step of a routing as public fields: the routing's HInterID, its own HEntryID
 * and HProcNo, the process and work center, times, prices and the HSource fields. Text starts
 * empty and every time, quantity and price starts at zero.
 */
namespace Model
{
    /// <summary>A routing's row, one process step (Gy_RoutingBillSub).</summary>
    public class ClsGy_RoutingBillSub
    {
        public long HInterID;
        public long HEntryID;
        public long HProcNo;
        public long HProcID;
        public long HCenterID;
        public double HUnitTime;
        public double HWorkQty;
        public string HRemark = "";
        /// <summary>
        /// HTimeUnit is free text beside the numeric times, and nothing here checks it against the
        /// header's HMainTimeUnit.
        /// </summary>
        public string HTimeUnit = "";
        public double HReadyTime;
        public double HQueueTime;
        public double HMoveTime;
        public string HCloseMan = "";
        public bool HCloseType;
        public long HSourceInterID;
        public long HSourceEntryID;
        public string HSourceBillType = "";
        public string HSourceBillNo = "";
        public double HRelationQty;
        public double HRelationMoney;
        public double HFixPrice;
        public double HProcPrice;
        public double HBadPrice;
        public double HWasterPrice;
        public bool HStdFlag;
        public double HBeginDayQty;
        public double HBeginFixQty;
    }
}
