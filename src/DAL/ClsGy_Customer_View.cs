/*
 * Binds ClsGy_Base_View to h_v_Gy_Customer with the label 客户.
 */
namespace DAL
{
    public class ClsGy_Customer_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Customer_Model>
    {
        public ClsGy_Customer_View() : base("h_v_Gy_Customer", "客户")
        {
        }
    }
}
