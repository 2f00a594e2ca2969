namespace Model
{
    /// <summary>A material's stock place (Gy_MaterStockPlace).</summary>
    public class ClsGy_MaterStockPlace_Model
    {
        public long HItemID;
        public long HMaterID;
        public long HSPID;
        public long HSPGroupID;
        public long HDeptID;
        public double HQty;
        public bool HStopflag;
        public string HRemark = "";
        public string HMaker = "";
        public string HMakeDate = "";
    }
}
