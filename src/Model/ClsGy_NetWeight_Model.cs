namespace Model
{
    /// <summary>A product's net weight, keyed by its BOM (Gy_NetWeight).</summary>
    public class ClsGy_NetWeight_Model
    {
        public long HInterID;
        public long HMaterID;
        public double HQty;
    }
}
