/*
 * Binds the generic base view to h_v_Gy_TechnologyParameterUnit for technology-parameter-unit
 * models.
 */
namespace DAL
{
    public class ClsGy_TechnologyParameterUnit_View : DBUtility.ClsGy_Base_View<Model.ClsGy_TechnologyParameterUnit_Model>
    {
        public ClsGy_TechnologyParameterUnit_View() : base("h_v_Gy_TechnologyParameterUnit", "工艺参数单位")
        {
        }
    }
}
