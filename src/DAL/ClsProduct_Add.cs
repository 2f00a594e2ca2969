/*
 * Inserts one product across three tables in a single transaction. The Product_Main row goes
 * first, and its generated HItemID is then put on all three models so the Product_Strg and
 * Product_Strm rows carry the same key. A failed main insert is rolled back and returns false; an
 * exception rolls back and leaves its message in sErr.
 */
using System;
using SQLHelper;

namespace DAL
{
    /// <summary>An imported product: its names (Product_Main) and its two attribute rows (Product_Strg, Product_Strm).</summary>
    public class ClsProduct_Add
    {
        public Model.ClsProduct_Model1 omodel1 = new Model.ClsProduct_Model1();
        public Model.ClsProduct_Model2 omodel2 = new Model.ClsProduct_Model2();
        public Model.ClsProduct_Model3 omodel3 = new Model.ClsProduct_Model3();

        /// <summary>Adds the product from the three models, all or nothing.</summary>
        public bool AddBill(ref string sErr)
        {
            ClsCN oCn = new ClsCN();
            try
            {
                oCn.BeginTran();
                long lID = 0;
                if (!DBUtility.ClsBillSql.Insert(oCn, "Product_Main", omodel1, "HItemID", ref lID, ref sErr))
                {
                    oCn.RollBack();
                    return false;
                }
                // omodel1 keeps the new ID, so the caller can find the product after the call.
                omodel1.HItemID = lID;
                omodel2.HItemID = lID;
                omodel3.HItemID = lID;
                DBUtility.ClsBillSql.Insert(oCn, "Product_Strg", omodel2, "", ref lID, ref sErr);
                DBUtility.ClsBillSql.Insert(oCn, "Product_Strm", omodel3, "", ref lID, ref sErr);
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
    }
}
