namespace BaseSet
{
    /// <summary>The batch-change dialog of Gy_TechParamByProcList (DBUtility.Frm_BatchModifyDlg).</summary>
    public class Gy_TechParamByProcDlg : DBUtility.Frm_BatchModifyDlg
    {
        public Gy_TechParamByProcDlg() : base("批改", "标准：")
        {
        }
    }
}
