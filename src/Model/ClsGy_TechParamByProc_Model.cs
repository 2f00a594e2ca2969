/*
 * Holds one technical parameter row for a process and department as public fields; HStd is a whole
 * number, the begin and end dates are DateTime and hold DateTime.MinValue until set, and the make
 * and check dates are text.
 */
using System;

namespace Model
{
    /// <summary>A row of a technical-parameter-by-process bill (Gy_TechParamByProc); HEntryID is the bill.</summary>
    public class ClsGy_TechParamByProc_Model
    {
        public long HEntryID;
        public long HProcID;
        public long HTechParamID;
        public long HTechParamUnitID;
        public long HDeptID;
        public DateTime HBeginDate;
        public DateTime HEndDate;
        public long HStd;
        public bool HStopflag;
        public string HRemark = "";
        public string HMaker = "";
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
    }
}
