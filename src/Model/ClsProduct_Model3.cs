/*
 * Holds one product's sixteen strm attribute texts as public fields beside HItemID, shaped like
 * ClsProduct_Model2; each starts empty, so an unset attribute reads as an empty string, not null.
 */
namespace Model
{
    /// <summary>An imported product's strm attributes (Product_Strm).</summary>
    public class ClsProduct_Model3
    {
        public long HItemID;
        public string strm1 = "";
        public string strm2 = "";
        public string strm3 = "";
        public string strm4 = "";
        public string strm5 = "";
        public string strm6 = "";
        public string strm7 = "";
        public string strm8 = "";
        public string strm9 = "";
        public string strm10 = "";
        public string strm11 = "";
        public string strm12 = "";
        public string strm13 = "";
        public string strm14 = "";
        public string strm15 = "";
        public string strm16 = "";
    }
}
