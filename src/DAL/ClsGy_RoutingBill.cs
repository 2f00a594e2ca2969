/*
 * Saves and checks a routing bill. AddBill opens one transaction and inserts the header into
 * Gy_RoutingBillMain. It then takes the generated HInterID into omodel and onto every row of
 * DetailColl, and inserts each row into Gy_RoutingBillSub before committing. A failed header
 * insert or an exception rolls everything back, and an exception's message goes to sErr. CheckBill
 * is a single update outside any transaction.
 */
using System;
using System.Collections.Generic;
using SQLHelper;

namespace DAL
{
    /// <summary>A routing (Gy_RoutingBillMain) with its process steps (Gy_RoutingBillSub).</summary>
    public class ClsGy_RoutingBill
    {
        public string BillType = "3790";
        public Model.ClsGy_RoutingBillMain_Model omodel = new Model.ClsGy_RoutingBillMain_Model();
        public List<Model.ClsGy_RoutingBillSub> DetailColl = new List<Model.ClsGy_RoutingBillSub>();

        /// <summary>Adds omodel and its rows as a new routing, all or nothing; omodel.HInterID gets its ID.</summary>
        public bool AddBill(ref string sErr)
        {
            ClsCN oCn = new ClsCN();
            try
            {
                oCn.BeginTran();
                long lID = 0;
                // The header's type is always BillType, whatever the caller put in omodel.
                omodel.HBillType = BillType;
                if (!DBUtility.ClsBillSql.Insert(oCn, "Gy_RoutingBillMain", omodel, "HInterID", ref lID, ref sErr))
                {
                    oCn.RollBack();
                    return false;
                }
                // Copied back so the caller holds the new routing's ID after the call.
                omodel.HInterID = lID;
                foreach (Model.ClsGy_RoutingBillSub oSub in DetailColl)
                {
                    oSub.HInterID = lID;
                    DBUtility.ClsBillSql.Insert(oCn, "Gy_RoutingBillSub", oSub, "", ref lID, ref sErr);
                }
                oCn.Commit();
                return true;
            }
            catch (Exception e)
            {
                oCn.RollBack();
                sErr = e.Message;
                return false;
            }
        }

        /// <summary>Marks the routing lInterID checked by the signed-in user.</summary>
        public bool CheckBill(long lInterID, ref string sErr)
        {
            ClsCN oCn = new ClsCN();
            // The check date is the database server's getdate(), not the client's clock.
            return oCn.RunProc("update Gy_RoutingBillMain set HChecker=@HChecker, HCheckDate=getdate() where HInterID=@HInterID",
                ref sErr, oCn.Param("@HChecker", Pub_Class.ClsPub.CurUserName), oCn.Param("@HInterID", lInterID));
        }
    }
}
