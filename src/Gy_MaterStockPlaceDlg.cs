namespace BaseSet
{
    /// <summary>The batch-change dialog of Gy_MaterStockPlaceList (DBUtility.Frm_BatchModifyDlg).</summary>
    public class Gy_MaterStockPlaceDlg : DBUtility.Frm_BatchModifyDlg
    {
        public Gy_MaterStockPlaceDlg() : base("批改", "数量：")
        {
        }
    }
}
