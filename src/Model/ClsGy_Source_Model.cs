namespace Model
{
    /// <summary>A record of Gy_Source, as its lookup reads it.</summary>
    public class ClsGy_Source_Model : DBUtility.ClsGy_Base_Model
    {
        public long HParentID;
        public string HShortNumber = "";
        public bool HEndFlag;
        public long HLevel;
        public string HHelpCode = "";
        public bool HStopflag;
        public string HRemark = "";
        public string HType = "";
        public long HCenterID;
        public long HProcID;
    }
}
