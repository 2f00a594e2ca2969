/*
 * Binds the generic base view to h_v_Gy_Post for post models.
 */
namespace DAL
{
    public class ClsGy_Post_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Post_Model>
    {
        public ClsGy_Post_View() : base("h_v_Gy_Post", "岗位")
        {
        }
    }
}
