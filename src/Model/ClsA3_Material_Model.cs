namespace Model
{
    /// <summary>A material's A3 record (A3_Material): its code, name and bar code.</summary>
    public class ClsA3_Material_Model : DBUtility.ClsGy_Base_Model
    {
        public string HBarCode = "";
        public string HRemark = "";
        public bool HStopflag;
    }
}
