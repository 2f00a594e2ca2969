namespace Model
{
    /// <summary>A row of a user-supplier relation bill (Gy_UserSupplierRelation): the user text the picker gave and the supplier.</summary>
    public class ClsGy_UserSupplierRelation_Model : DBUtility.ClsGy_Base_Model
    {
        public string HUserID = "";
        public long HSupID;
        public string HRemark = "";
    }
}
