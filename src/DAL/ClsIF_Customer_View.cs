/*
 * Binds the generic base view to h_v_IF_Customer for customer models.
 */
namespace DAL
{
    public class ClsIF_Customer_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Customer_Model>
    {
        public ClsIF_Customer_View() : base("h_v_IF_Customer", "客户")
        {
        }
    }
}
