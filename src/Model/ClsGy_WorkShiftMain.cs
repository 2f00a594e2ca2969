namespace Model
{
    /// <summary>The header of a work-shift bill (a record of Gy_WorkShift; HInterID is its HItemID).</summary>
    public class ClsGy_WorkShiftMain
    {
        public long HInterID;
        public string HNumber = "";
        public string HName = "";
        public string HNote = "";
        public string HRemark = "";
        public bool HStopflag;
        public long HDeptID;
        public double HWorkTimes;
    }
}
