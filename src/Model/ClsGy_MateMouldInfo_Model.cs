using System;

namespace Model
{
    /// <summary>A row of a material-mould bill (Gy_MateMouldInfo): the mould (HRelationID) of a material.</summary>
    public class ClsGy_MateMouldInfo_Model
    {
        public long HItemID;
        public long HMaterID;
        public long HRelationID;
        public long HUnitID;
        public string HType = "";
        public long HMouldQty;
        public DateTime HBeginDate;
        public DateTime HEndDate;
        public bool HUsed;
        public string HRemark = "";
        public string HMaker = "";
        public DateTime HMakeDate;
        public string HChecker = "";
        public DateTime HCheckDate;
    }
}
