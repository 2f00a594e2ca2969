/*
 * Holds one row of a price-by-property bill as public fields. Unlike the customer and supplier
 * price rows, its quantities are float and its begin, end, make and check dates are text, empty
 * until set, so any date handling here works on strings.
 */
namespace Model
{
    /// <summary>One row of a price-by-auxiliary-property bill (Gy_MatePriceProperty); HItemID is the bill.</summary>
    public class ClsGy_MatePriceProperty_Model
    {
        public long HItemID;
        public long HEntryID;
        public long HInterID;
        public long HMaterID;
        public long HRelationID;
        public long HUnitID;
        public long HCurID;
        public float HBeginQty;
        public float HEndQty;
        public double HPrice;
        public string HBeginDate = "";
        public string HEndDate = "";
        public string HRemark = "";
        public bool HUsed;
        public string HMaker = "";
        public string HMakeDate = "";
        public string HChecker = "";
        public string HCheckDate = "";
    }
}
