/*
 * Binds the generic relation control to Gy_UserDeptRelation with columns HUserID, HDeptID,
 * HRemark.
 */
namespace DAL
{
    public class ClsGy_UserDeptRelation_Ctl : DBUtility.ClsGy_BaseRelation_Ctl<Model.ClsGy_UserDeptRelation_Model>
    {
        public ClsGy_UserDeptRelation_Ctl() : base("Gy_UserDeptRelation", "HUserID", "HDeptID", "HRemark")
        {
        }
    }
}
