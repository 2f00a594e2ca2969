namespace Model
{
    /// <summary>A supplier's A3 record (A3_Supplier): its code, name and bar code.</summary>
    public class ClsA3_Supplier_Model : DBUtility.ClsGy_Base_Model
    {
        public string HBarCode = "";
        public string HRemark = "";
        public bool HStopflag;
    }
}
