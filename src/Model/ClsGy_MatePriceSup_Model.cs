/*
 * Holds one row of a supplier price bill as public fields, laid out like the customer price row
 * with begin and end quantities and dates beside HPrice. Its DateTime fields have no initializer,
 * so an unfilled row holds DateTime.MinValue in each.
 */
using System;

namespace Model
{
    /// <summary>One row of a supplier material price bill (Gy_MatePriceSup); HItemID is the bill.</summary>
    public class ClsGy_MatePriceSup_Model
    {
        public long HItemID;
        public long HEntryID;
        public long HInterID;
        public long HMaterID;
        public long HRelationID;
        public long HUnitID;
        public long HCurID;
        public double HBeginQty;
        public double HEndQty;
        public double HPrice;
        public DateTime HBeginDate;
        public DateTime HEndDate;
        public string HRemark = "";
        public bool HUsed;
        public string HMaker = "";
        public DateTime HMakeDate;
        public string HChecker = "";
        public DateTime HCheckDate;
    }
}
