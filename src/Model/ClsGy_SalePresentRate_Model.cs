/*
 * Holds one row of a sales present rate bill as public fields; its quantities and rates are float,
 * keeping about seven significant digits, and its DateTime fields have no initializer, so they
 * hold DateTime.MinValue until set.
 */
using System;

namespace Model
{
    /// <summary>One row of a sales present rate bill (Gy_SalePresentRate); HItemID is the bill.</summary>
    public class ClsGy_SalePresentRate_Model
    {
        public long HItemID;
        public long HEntryID;
        public long HInterID;
        public long HMaterID;
        public long HRelationID;
        public long HUnitID;
        public float HBeginQty;
        public float HEndQty;
        public float HPresentQty;
        public float HPresentRate;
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
