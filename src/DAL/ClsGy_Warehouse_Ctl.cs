/*
 * Binds the generic tree control to table Gy_Warehouse for warehouse models.
 */
namespace DAL
{
    public class ClsGy_Warehouse_Ctl : DBUtility.ClsGy_BaseTree_Ctl<Model.ClsGy_Warehouse_Model>
    {
        public ClsGy_Warehouse_Ctl() : base("Gy_Warehouse")
        {
        }
    }
}
