/*
 * Binds the generic base view to h_v_Gy_Warehouse for warehouse models.
 */
namespace DAL
{
    public class ClsGy_Warehouse_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Warehouse_Model>
    {
        public ClsGy_Warehouse_View() : base("h_v_Gy_Warehouse", "仓库")
        {
        }
    }
}
