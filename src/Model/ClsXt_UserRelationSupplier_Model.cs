/*
 * Holds one row relating a K3 user to a supplier as public fields over the base model, with the
 * material, process, department and price of the row; begin and end dates are DateTime, while make
 * and check dates are text.
 */
using System;

namespace Model
{
    /// <summary>A row of a K3-user/supplier relation bill (Xt_UserRelationSupplier).</summary>
    public class ClsXt_UserRelationSupplier_Model : DBUtility.ClsGy_Base_Model
    {
        public long HUserID;
        public long HSupID;
        public long HMaterID;
        public long HProcID;
        public long HDeptID;
        public double HPrice;
        public DateTime HBeginDate;
        public DateTime HEndDate;
        public bool HCostFlag;
        public bool HStopflag;
        public string HMaker = "";
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
        public string HRemark = "";
    }
}
