/*
 * Binds the generic base view to h_v_Gy_TechnologyParameter for technology-parameter models.
 */
namespace DAL
{
    public class ClsGy_TechnologyParameter_View : DBUtility.ClsGy_Base_View<Model.ClsGy_TechnologyParameter_Model>
    {
        public ClsGy_TechnologyParameter_View() : base("h_v_Gy_TechnologyParameter", "工艺参数")
        {
        }
    }
}
