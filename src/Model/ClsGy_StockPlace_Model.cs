namespace Model
{
    /// <summary>A record of Gy_StockPlace, as its lookup reads it.</summary>
    public class ClsGy_StockPlace_Model : DBUtility.ClsGy_Base_Model
    {
        public long HParentID;
        public string HShortNumber = "";
        public bool HEndFlag;
        public long HLevel;
        public string HHelpCode = "";
        public bool HStopflag;
        public string HRemark = "";
        public long HSPGroupID;
        public bool HStandard;
    }
}
