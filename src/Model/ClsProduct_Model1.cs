namespace Model
{
    /// <summary>An imported product: its names and kind (Product_Main).</summary>
    public class ClsProduct_Model1
    {
        public long HItemID;
        public string kname = "";
        public string pname = "";
        public string ptuhao = "";
        public string jixing = "";
        public string pcolour = "";
        public string qita = "";
    }
}
