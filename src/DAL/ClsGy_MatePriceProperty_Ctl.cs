namespace DAL
{
    public class ClsGy_MatePriceProperty_Ctl : ClsGy_PriceBill_Ctl<Model.ClsGy_MatePriceProperty_Model>
    {
        public ClsGy_MatePriceProperty_Ctl() : base("Gy_MatePriceProperty")
        {
        }

        /// <summary>Sets the price of every row of bill lID to dPrice.</summary>
        public bool BatchModifyBill(long lID, double dPrice, ref string sErr)
        {
            return oCn.RunProc("update Gy_MatePriceProperty set HPrice=@HPrice where HItemID=@HItemID", ref sErr,
                oCn.Param("@HPrice", dPrice), oCn.Param("@HItemID", lID));
        }
    }
}
