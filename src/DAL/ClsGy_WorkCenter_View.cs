/*
 * Binds the generic base view to h_v_Gy_WorkCenter for work-center models.
 */
namespace DAL
{
    public class ClsGy_WorkCenter_View : DBUtility.ClsGy_Base_View<Model.ClsGy_WorkCenter_Model>
    {
        public ClsGy_WorkCenter_View() : base("h_v_Gy_WorkCenter", "工作中心")
        {
        }
    }
}
