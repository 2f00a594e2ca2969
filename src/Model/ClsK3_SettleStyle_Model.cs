namespace Model
{
    /// <summary>A record of k3.SettleStyle, as its lookup reads it.</summary>
    public class ClsK3_SettleStyle_Model : DBUtility.ClsGy_Base_Model
    {
        public string HRemark = "";
        public bool HStopflag;
    }
}
