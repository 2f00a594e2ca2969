/*
 * Binds the generic relation control to Gy_UserCustomerRelation with columns HUserID, HCusID and
 * HRemark.
 */
namespace DAL
{
    public class ClsGy_UserCustomerRelation_Ctl : DBUtility.ClsGy_BaseRelation_Ctl<Model.ClsGy_UserCustomerRelation_Model>
    {
        public ClsGy_UserCustomerRelation_Ctl() : base("Gy_UserCustomerRelation", "HUserID", "HCusID", "HRemark")
        {
        }
    }
}
