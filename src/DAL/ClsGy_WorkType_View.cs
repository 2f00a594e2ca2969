/*
 * Binds the generic base view to h_v_Gy_WorkType for work-type models.
 */
namespace DAL
{
    public class ClsGy_WorkType_View : DBUtility.ClsGy_Base_View<Model.ClsGy_WorkType_Model>
    {
        public ClsGy_WorkType_View() : base("h_v_Gy_WorkType", "工种")
        {
        }
    }
}
