namespace Model
{
    /// <summary>A row of a user-customer relation bill (Gy_UserCustomerRelation): the user text the picker gave and the customer.</summary>
    public class ClsGy_UserCustomerRelation_Model : DBUtility.ClsGy_Base_Model
    {
        public string HUserID = "";
        public long HCusID;
        public string HRemark = "";
    }
}
