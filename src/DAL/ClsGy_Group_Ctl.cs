/*
 * Binds ClsGy_BaseTree_Ctl to the table Gy_Group and its model.
 */
namespace DAL
{
    public class ClsGy_Group_Ctl : DBUtility.ClsGy_BaseTree_Ctl<Model.ClsGy_Group_Model>
    {
        public ClsGy_Group_Ctl() : base("Gy_Group")
        {
        }
    }
}
