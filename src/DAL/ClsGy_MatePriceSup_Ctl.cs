namespace DAL
{
    public class ClsGy_MatePriceSup_Ctl : ClsGy_PriceBill_Ctl<Model.ClsGy_MatePriceSup_Model>
    {
        public ClsGy_MatePriceSup_Ctl() : base("Gy_MatePriceSup")
        {
        }

        /// <summary>Sets the price of every row of bill lID to dPrice.</summary>
        public bool BatchModifyBill(long lID, double dPrice, ref string sErr)
        {
            return oCn.RunProc("update Gy_MatePriceSup set HPrice=@HPrice where HItemID=@HItemID", ref sErr,
                oCn.Param("@HPrice", dPrice), oCn.Param("@HItemID", lID));
        }
    }
}
