/*
 * Binds the generic relation control to Gy_UserMaterRelation with columns HUserID, HMaterID and
 * HRemark.
 */
namespace DAL
{
    public class ClsGy_UserMaterRelation_Ctl : DBUtility.ClsGy_BaseRelation_Ctl<Model.ClsGy_UserMaterRelation_Model>
    {
        public ClsGy_UserMaterRelation_Ctl() : base("Gy_UserMaterRelation", "HUserID", "HMaterID", "HRemark")
        {
        }
    }
}
