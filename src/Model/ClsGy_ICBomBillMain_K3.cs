/*
 * Holds one K3 BOM header as public fields; its component rows are ClsGy_ICBomBillSub_K3 objects,
 * which carry an HInterID of their own. Text starts empty, HDate starts at today's date when the
 * object is made, and numbers start at zero.
 */
using System;

namespace Model
{
    /// <summary>A K3 BOM's header (k3.Gy_ICBomBillMain_K3).</summary>
    public class ClsGy_ICBomBillMain_K3
    {
        public long HInterID;
        public long HYear;
        public long HPeriod;
        public string HBillNo = "";
        public DateTime HDate = DateTime.Today;
        public string HRemark = "";
        public long HParentID;
        public string HVersion = "";
        public string HStatus = "";
        public string HPicNo = "";
        public long HMaterID;
        public long HUnitID;
        public long HMaterTypeID;
        public long HPropertyID;
        public double HQty;
        public double HProdRate;
        public string HJump = "";
        public string HUserDefined1 = "";
    }
}
