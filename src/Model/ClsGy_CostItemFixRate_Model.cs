/*
 * Carries one fixed-rate record between the edit form and its DAL. HFixRate is a double parsed
 * from text, and a non-blank HChecker blocks edits.
 */
using System;

namespace Model
{
    /// <summary>A cost item's fixed allocation rate (Gy_CostItemFixRate).</summary>
    public class ClsGy_CostItemFixRate_Model
    {
        public long HItemID;
        public string HCostItemNumber = "";
        public string HCostItemName = "";
        public double HFixRate;
        public string HRemark = "";
        public string HMaker = "";
        public DateTime HMakeDate;
        public string HChecker = "";
        public DateTime HCheckDate;
    }
}
