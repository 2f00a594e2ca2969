namespace DAL
{
    /// <summary>Material stock place bills (Gy_MaterStockPlace): the rows of a bill share HMainID.</summary>
    public class ClsGy_MaterStockPlace_Ctl : DBUtility.ClsGy_RowsBill_Ctl<Model.ClsGy_MaterStockPlace_Model>
    {
        public ClsGy_MaterStockPlace_Ctl() : base("Gy_MaterStockPlace", "HMainID")
        {
        }

        /// <summary>Sets the quantity of every row of the bill lID.</summary>
        public bool BatchModifyBill(long lID, double dQty, ref string sErr)
        {
            return SetColumn(lID, "HQty", dQty, ref sErr);
        }
    }
}
