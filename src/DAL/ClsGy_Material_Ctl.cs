/*
 * Binds ClsGy_BaseTree_Ctl to the table Gy_Material and its model.
 */
namespace DAL
{
    public class ClsGy_Material_Ctl : DBUtility.ClsGy_BaseTree_Ctl<Model.ClsGy_Material_Model>
    {
        public ClsGy_Material_Ctl() : base("Gy_Material")
        {
        }
    }
}
