/*
 * Binds the generic relation control to Gy_UserSupplierRelation with columns HUserID, HSupID and
 * HRemark.
 */
namespace DAL
{
    public class ClsGy_UserSupplierRelation_Ctl : DBUtility.ClsGy_BaseRelation_Ctl<Model.ClsGy_UserSupplierRelation_Model>
    {
        public ClsGy_UserSupplierRelation_Ctl() : base("Gy_UserSupplierRelation", "HUserID", "HSupID", "HRemark")
        {
        }
    }
}
