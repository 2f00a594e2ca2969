namespace Model
{
    /// <summary>A record of k3.SellStyle, as its lookup reads it.</summary>
    public class ClsK3_SellStyle_Model : DBUtility.ClsGy_Base_Model
    {
        public string HRemark = "";
        public bool HStopflag;
    }
}
