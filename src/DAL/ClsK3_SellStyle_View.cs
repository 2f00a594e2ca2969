/*
 * Binds the generic base view to h_v_K3_SellStyle for sell-style models.
 */
namespace DAL
{
    public class ClsK3_SellStyle_View : DBUtility.ClsGy_Base_View<Model.ClsK3_SellStyle_Model>
    {
        public ClsK3_SellStyle_View() : base("h_v_K3_SellStyle", "销售方式")
        {
        }
    }
}
