/*
 * Holds one product's fourteen strg attribute texts as public fields beside HItemID; each starts
 * empty, so an attribute that was never set reads as an empty string, not null.
 */
namespace Model
{
    /// <summary>An imported product's strg attributes (Product_Strg).</summary>
    public class ClsProduct_Model2
    {
        public long HItemID;
        public string strg1 = "";
        public string strg2 = "";
        public string strg3 = "";
        public string strg4 = "";
        public string strg5 = "";
        public string strg6 = "";
        public string strg7 = "";
        public string strg8 = "";
        public string strg9 = "";
        public string strg10 = "";
        public string strg11 = "";
        public string strg12 = "";
        public string strg13 = "";
        public string strg14 = "";
    }
}
