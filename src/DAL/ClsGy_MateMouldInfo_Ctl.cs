namespace DAL
{
    /// <summary>Material-mould bills (Gy_MateMouldInfo): the rows of a bill share HMainID.</summary>
    public class ClsGy_MateMouldInfo_Ctl : DBUtility.ClsGy_RowsBill_Ctl<Model.ClsGy_MateMouldInfo_Model>
    {
        public ClsGy_MateMouldInfo_Ctl() : base("Gy_MateMouldInfo", "HMainID")
        {
        }
    }
}
