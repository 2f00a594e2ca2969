namespace BaseSet
{
    /// <summary>The batch-change dialog of Gy_ProcPriceList (DBUtility.Frm_BatchModifyDlg).</summary>
    public class Gy_ProcPriceDlg : DBUtility.Frm_BatchModifyDlg
    {
        public Gy_ProcPriceDlg() : base("批改", "单价：")
        {
        }
    }
}
