namespace Model
{
    /// <summary>A row of a material stock place bill (Gy_MaterStockPlace): the stock place of a material.</summary>
    public class ClsGy_MaterStockPlace_Model
    {
        public long HItemID;
        public long HMaterID;
        public long HSPID;
        public long HSPGroupID;
        public double HQty;
        public long HDeptID;
        public bool HStopflag;
        public string HRemark = "";
        public string HMaker = "";
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
    }
}
