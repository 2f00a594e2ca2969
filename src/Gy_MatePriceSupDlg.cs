namespace BaseSet
{
    /// <summary>The batch-change dialog of Gy_MatePriceSupList (DBUtility.Frm_BatchModifyDlg).</summary>
    public class Gy_MatePriceSupDlg : DBUtility.Frm_BatchModifyDlg
    {
        public Gy_MatePriceSupDlg() : base("批量修改单价", "单价：")
        {
        }
    }
}
