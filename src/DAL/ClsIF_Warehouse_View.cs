/*
 * Binds the generic base view to h_v_IF_Warehouse for warehouse models.
 */
namespace DAL
{
    public class ClsIF_Warehouse_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Warehouse_Model>
    {
        public ClsIF_Warehouse_View() : base("h_v_IF_Warehouse", "仓库")
        {
        }
    }
}
