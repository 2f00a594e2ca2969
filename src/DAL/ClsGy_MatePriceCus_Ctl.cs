namespace DAL
{
    public class ClsGy_MatePriceCus_Ctl : ClsGy_PriceBill_Ctl<Model.ClsGy_MatePriceCus_Model>
    {
        public ClsGy_MatePriceCus_Ctl() : base("Gy_MatePriceCus")
        {
        }

        /// <summary>Sets the price of every row of bill lID to dPrice.</summary>
        public bool BatchModifyBill(long lID, double dPrice, ref string sErr)
        {
            return oCn.RunProc("update Gy_MatePriceCus set HPrice=@HPrice where HItemID=@HItemID", ref sErr,
                oCn.Param("@HPrice", dPrice), oCn.Param("@HItemID", lID));
        }
    }
}
