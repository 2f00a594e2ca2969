/*
 * Holds one material to be written into K3 as public fields over the base model, with its parent,
 * units, chart number, ERP class, user and account IDs; HLevel is an int and text starts empty.
 */
namespace Model
{
    /// <summary>A material that K3_Material_EditList writes into K3 (k3.Material).</summary>
    public class ClsK3_Material_Edit_Model : DBUtility.ClsGy_Base_Model
    {
        public long HParentID;
        public string HShortNumber = "";
        public string HFullName = "";
        public string HModel = "";
        public long HUnitGroupID;
        public long HUnitID;
        public string HChartNumber = "";
        public long HErpClsID;
        public long HUserID;
        public string HUserName = "";
        public long HAcctID;
        public int HLevel;
        public string HRemark = "";
    }
}
