/*
 * Holds the standard work time of one material at one process as public fields, with upper and
 * lower limits, HStdPiece, HStdPric and HUSEORGID. Its make and check dates are text and stay
 * empty until set.
 */
namespace Model
{
    /// <summary>A standard work time of a material at a process (Gy_StdWorkTimes).</summary>
    public class ClsGy_StdWorkTimes_Model
    {
        public long HItemID;
        public long HMaterID;
        public long HProcID;
        public double HStdWorkTimes;
        public double HUpperlimit;
        public double HLowerlimit;
        public double HStdPiece;
        public double HStdPric;
        public long HUSEORGID;
        public bool HStopflag;
        public string HRemark = "";
        public string HMaker = "";
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
    }
}
