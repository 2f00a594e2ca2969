/*
 * Binds the generic relation control to Gy_UserGroupRelation with columns HUserID, HGroupID and
 * HRemark.
 */
namespace DAL
{
    public class ClsGy_UserGroupRelation_Ctl : DBUtility.ClsGy_BaseRelation_Ctl<Model.ClsGy_UserGroupRelation_Model>
    {
        public ClsGy_UserGroupRelation_Ctl() : base("Gy_UserGroupRelation", "HUserID", "HGroupID", "HRemark")
        {
        }
    }
}
