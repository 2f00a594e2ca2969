/*
 * Binds the generic relation control to Gy_UserEmployeeRelation with columns HUserID, HEmpID and
 * HRemark.
 */
namespace DAL
{
    public class ClsGy_UserEmployeeRelation_Ctl : DBUtility.ClsGy_BaseRelation_Ctl<Model.ClsGy_UserEmployeeRelation_Model>
    {
        public ClsGy_UserEmployeeRelation_Ctl() : base("Gy_UserEmployeeRelation", "HUserID", "HEmpID", "HRemark")
        {
        }
    }
}
