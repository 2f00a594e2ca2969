namespace DBUtility
{
    /// <summary>The query-condition dialog of the list screens (the dialog itself is Pub_Control.frmBillQueryCondition_Base).</summary>
    public class frmBillQueryCondition_New : Pub_Control.frmBillQueryCondition_Base
    {
    }
}
