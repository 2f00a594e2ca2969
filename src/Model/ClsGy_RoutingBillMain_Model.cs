/*
 * Holds one routing header as public fields; its steps are ClsGy_RoutingBillSub rows, which also
 * carry an HInterID. Material and unit are held both as an ID and as a number, and HDate starts at
 * today's date.
 */
using System;

namespace Model
{
    /// <summary>A routing's header (Gy_RoutingBillMain).</summary>
    public class ClsGy_RoutingBillMain_Model
    {
        public long HInterID;
        public string HBillNo = "";
        public string HBillType = "";
        public DateTime HDate = DateTime.Today;
        public long HYear;
        public long HPeriod;
        public long HMaterID;
        public string HMaterNumber = "";
        public long HUnitID;
        public string HUnitNumber = "";
        public bool HStandard;
        public string HMainTimeUnit = "";
    }
}
