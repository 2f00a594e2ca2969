namespace DAL
{
    /// <summary>Process price bills (Gy_ProcPrice): the rows of a bill share HMainID.</summary>
    public class ClsGy_ProcPrice_Ctl : DBUtility.ClsGy_RowsBill_Ctl<Model.ClsGy_ProcPrice_Model>
    {
        public ClsGy_ProcPrice_Ctl() : base("Gy_ProcPrice", "HMainID")
        {
        }

        /// <summary>Sets the price of every row of the bill lID.</summary>
        public bool BatchModifyBill(long lID, double dPrice, ref string sErr)
        {
            return SetColumn(lID, "HPrice", dPrice, ref sErr);
        }
    }
}
