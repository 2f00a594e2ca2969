/*
 * Binds the generic base view to h_v_Gy_Project for project models.
 */
namespace DAL
{
    public class ClsGy_Project_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Project_Model>
    {
        public ClsGy_Project_View() : base("h_v_Gy_Project", "项目")
        {
        }
    }
}
