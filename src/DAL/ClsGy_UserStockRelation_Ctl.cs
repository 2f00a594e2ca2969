/*
 * Binds the generic relation control to Gy_UserStockRelation with columns HUserID, HWHID, HRemark.
 */
namespace DAL
{
    public class ClsGy_UserStockRelation_Ctl : DBUtility.ClsGy_BaseRelation_Ctl<Model.ClsGy_UserStockRelation_Model>
    {
        public ClsGy_UserStockRelation_Ctl() : base("Gy_UserStockRelation", "HUserID", "HWHID", "HRemark")
        {
        }
    }
}
