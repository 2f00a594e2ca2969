namespace Model
{
    /// <summary>A record of Gy_WorkCenter, as its lookup reads it.</summary>
    public class ClsGy_WorkCenter_Model : DBUtility.ClsGy_Base_Model
    {
        public long HDeptID;
        public string HHelpCode = "";
        public string HRemark = "";
        public string HBarCode = "";
        public string HUseFlag = "";
        public double HDayMoney;
        public double HWorkTimes;
        public double HQty;
        public bool HStopflag;
    }
}
