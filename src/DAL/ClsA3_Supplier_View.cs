/*
 * Binds ClsGy_Base_View to h_v_A3_Supplier with the label 供应商.
 */
namespace DAL
{
    public class ClsA3_Supplier_View : DBUtility.ClsGy_Base_View<Model.ClsA3_Supplier_Model>
    {
        public ClsA3_Supplier_View() : base("h_v_A3_Supplier", "供应商")
        {
        }
    }
}
