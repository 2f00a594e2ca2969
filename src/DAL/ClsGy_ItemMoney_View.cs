/*
 * Binds ClsGy_Base_View to h_v_Gy_ItemMoney with the label 收费项目.
 */
namespace DAL
{
    public class ClsGy_ItemMoney_View : DBUtility.ClsGy_Base_View<Model.ClsGy_ItemMoney_Model>
    {
        public ClsGy_ItemMoney_View() : base("h_v_Gy_ItemMoney", "收费项目")
        {
        }
    }
}
