namespace BaseSet
{
    /// <summary>The batch-change dialog of Gy_MatePricePropertyList (DBUtility.Frm_BatchModifyDlg).</summary>
    public class Gy_MatePricePropertyDlg : DBUtility.Frm_BatchModifyDlg
    {
        public Gy_MatePricePropertyDlg() : base("批量修改单价", "单价：")
        {
        }
    }
}
