using System;

namespace Model
{
    /// <summary>A row of a work-shift bill (Gy_WorkShiftSub): one working period of the shift.</summary>
    public class ClsGy_WorkShiftSub
    {
        public long HInterID;
        public long HEntryID;
        public long HSno;
        public DateTime HStartDate;
        public DateTime HEndDate;
        public bool HOverDay;
    }
}
