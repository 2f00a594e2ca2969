/*
 * Holds one row of a customer material-number bill: the customer and material ids, the customer's
 * own number and name for the material, a bar-code check type and a begin and end date. Maker and
 * checker dates are strings, not DateTime.
 */
using System;

namespace Model
{
    /// <summary>One row of a customer material number bill (Gy_CusNumberRelation); HItemID is the bill.</summary>
    public class ClsGy_CusNumberRelation_Model
    {
        public long HItemID;
        public long HEntryID;
        public long HInterID;
        public long HCusID;
        public long HMaterID;
        public string HCusRelationNumber = "";
        public string HCusRelationName = "";
        public long HBarCodeCheckTypeID;
        public DateTime HBeginDate;
        public DateTime HEndDate;
        public string HRemark = "";
        public string HMaker = "";
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
    }
}
