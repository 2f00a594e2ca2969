/*
 * Carries one allocation-standard record between the edit form and its DAL. HItemID keys it for
 * ModifyBill, and a non-blank HChecker marks it approved, which the form refuses to change.
 */
using System;

namespace Model
{
    /// <summary>A cost item's allocation standard (Gy_CostItemAverageType).</summary>
    public class ClsGy_CostItemAverageType_Model
    {
        public long HItemID;
        public string HCostItemNumber = "";
        public string HCostItemName = "";
        public string HAverageTypeNumber = "";
        public string HAverageTypeName = "";
        public string HRemark = "";
        public string HMaker = "";
        public DateTime HMakeDate;
        public string HChecker = "";
        public DateTime HCheckDate;
    }
}
