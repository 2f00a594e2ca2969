using System;

namespace Model
{
    /// <summary>
    /// One row of a standard-pack bill (Gy_StdPackSub) with its bill's maker and checker
    /// (Gy_StdPackMain); HItemID is the bill.
    /// </summary>
    public class ClsGy_StdPack_Model
    {
        public long HItemID;
        public long HInterID;
        public long HEntryID;
        public long HMaterID;
        public long HAuxPropID;
        public string HPackType = "";
        public double HMinPack;
        public long HWHID;
        public long HSPID;
        public DateTime HBeginDate;
        public DateTime HEndDate;
        public string HRemark = "";
        public string HMaker = "";
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
    }
}
