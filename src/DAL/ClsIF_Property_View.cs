/*
 * Binds the generic base view to h_v_IF_Property for property models.
 */
namespace DAL
{
    public class ClsIF_Property_View : DBUtility.ClsGy_Base_View<Model.ClsIF_Property_Model>
    {
        public ClsIF_Property_View() : base("h_v_IF_Property", "辅助属性")
        {
        }
    }
}
