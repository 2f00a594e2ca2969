/*
 * Holds one material record as public fields over the base model, with its units, class and type,
 * stock levels, prices and the IDs of its routing and BOM. Text starts empty, flags false, and
 * every ID, quantity and price zero, so an unfilled record has no unit, routing or BOM.
 */
namespace Model
{
    /// <summary>A record of Gy_Material, as its lookup reads it.</summary>
    public class ClsGy_Material_Model : DBUtility.ClsGy_Base_Model
    {
        public string HModel = "";
        public long HUnitID;
        public long HParentID;
        public string HShortNumber = "";
        public bool HEndFlag;
        public long HLevel;
        public string HHelpCode = "";
        public bool HStopflag;
        public string HRemark = "";
        public long HWhID;
        public long HMaterClsID;
        public long HMaterTypeID;
        public long HUnitGroupID;
        public long HRoutingID;
        public long HBomID;
        public long HSecUnitID;
        public double HSecUnitRate;
        /// <summary>
        /// The high, low and safe stock levels are independent fields; nothing in this class keeps
        /// them in any order.
        /// </summary>
        public double HHighStock;
        public double HLowStock;
        public double HSafeStock;
        public double HOrderPrice;
        public double HSalePrice;
        public long HKeepDays;
        public double HPlanPrice;
        public double HstdPrice;
        public double HQtyMin;
        public double HQtyMax;
        public string HVersion = "";
        public string HEngName = "";
        public string HEngModel = "";
        public long HPropertyTypeID;
        public long HSPGroupID;
        public long HSPID;
    }
}
