/*
 * Holds one component row of a K3 BOM as public fields, carrying both HInterID and HEntryID. Text
 * starts empty and every number starts at zero, so a row that is never filled reads as quantity
 * zero with no material, unit or warehouse.
 */
namespace Model
{
    /// <summary>A K3 BOM's component row (k3.Gy_ICBomBillSub_K3).</summary>
    public class ClsGy_ICBomBillSub_K3
    {
        public long HInterID;
        public long HEntryID;
        public long HMaterID;
        public long HUnitID;
        public string HChildType = "";
        public double HQty;
        public double HRelQty;
        public double HWasteRate;
        public long HWhID;
        public long HProcID;
        public string HRemark = "";
        public string HRemark2 = "";
        public string HRemark3 = "";
        public string HRemark4 = "";
        public long HSourceInterID;
        public long HSourceEntryID;
        public string HSourceBillType = "";
        public string HSourceBillNo = "";
        public double HRelationQty;
        public double HRelationMoney;
    }
}
