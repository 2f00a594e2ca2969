/*
 * Runs the user-supplier relation bills on Xt_UserRelationSupplier through the generic relation
 * control. It reshapes ShowBill, CheckBill and AbandonCheck so the error comes back through an out
 * string that starts empty.
 */
namespace DAL
{
    /// <summary>The K3-user/supplier relation bills; the reason of a failure comes back through out.</summary>
    public class ClsXt_UserRelationSupplier_Ctl : DBUtility.ClsGy_BaseRelation_Ctl<Model.ClsXt_UserRelationSupplier_Model>
    {
        /// <summary>
        /// The column list passed to the base covers the relation keys, price, date range, flags
        /// and maker fields.
        /// </summary>
        public ClsXt_UserRelationSupplier_Ctl() : base("Xt_UserRelationSupplier", "HUserID", "HSupID", "HMaterID", "HProcID", "HDeptID",
            "HPrice", "HBeginDate", "HEndDate", "HCostFlag", "HStopflag", "HMaker", "HMakeDate", "HRemark")
        {
        }

        public new bool ShowBill(long lID, out string sReturn)
        {
            sReturn = "";
            return base.ShowBill(lID, ref sReturn);
        }

        public new bool CheckBill(long lID, out string sReturn)
        {
            sReturn = "";
            return base.CheckBill(lID, ref sReturn);
        }

        public new bool AbandonCheck(long lID, out string sReturn)
        {
            sReturn = "";
            return base.AbandonCheck(lID, ref sReturn);
        }

        /// <summary>Sets the price of every row of bill lID to dPrice.</summary>
        public new bool BatchModifyBill(long lID, double dPrice, out string sReturn)
        {
            sReturn = "";
            // A single update on the inherited TableName and connection, outside any transaction,
            // that touches every row whose HMainID is lID.
            return oCn.RunProc("update " + TableName + " set HPrice=@HPrice where HMainID=@HMainID", ref sReturn,
                oCn.Param("@HPrice", dPrice), oCn.Param("@HMainID", lID));
        }
    }
}
