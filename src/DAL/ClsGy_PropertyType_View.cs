/*
 * Binds the generic base view to h_v_Gy_PropertyType for property-type models.
 */
namespace DAL
{
    public class ClsGy_PropertyType_View : DBUtility.ClsGy_Base_View<Model.ClsGy_PropertyType_Model>
    {
        public ClsGy_PropertyType_View() : base("h_v_Gy_PropertyType", "属性类别")
        {
        }
    }
}
