namespace DBUtility
{
    /// <summary>The query-condition dialog of the base-data screens (the dialog itself is Pub_Control.frmBillQueryCondition_Base).</summary>
    public class frm_B_BillQueryCondition_New : Pub_Control.frmBillQueryCondition_Base
    {
    }
}
