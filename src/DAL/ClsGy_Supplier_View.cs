/*
 * Binds the generic base view to h_v_Gy_Supplier for supplier models.
 */
namespace DAL
{
    public class ClsGy_Supplier_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Supplier_Model>
    {
        public ClsGy_Supplier_View() : base("h_v_Gy_Supplier", "供应商")
        {
        }
    }
}
