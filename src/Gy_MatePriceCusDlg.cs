namespace BaseSet
{
    /// <summary>The batch-change dialog of Gy_MatePriceCusList (DBUtility.Frm_BatchModifyDlg).</summary>
    public class Gy_MatePriceCusDlg : DBUtility.Frm_BatchModifyDlg
    {
        public Gy_MatePriceCusDlg() : base("批量修改单价", "单价：")
        {
        }
    }
}
