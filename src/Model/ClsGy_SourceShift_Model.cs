using System;

namespace Model
{
    /// <summary>
    /// A row of a resource-shift bill (Gy_SourceShift): which shift a resource works from a date
    /// to a date. The rows of one bill share HMainID; maker and checker are kept on each row.
    /// </summary>
    public class ClsGy_SourceShift_Model
    {
        public long HItemID;
        public long HMainID;
        public long HSourceID;
        public long HWorkShiftID;
        public DateTime HBeginDate;
        public DateTime HEndDate;
        public string HRemark = "";
        public bool HStopflag;
        public string HMaker = "";
        public DateTime HMakeDate;
        public string HChecker = "";
        public DateTime HCheckDate;
    }
}
