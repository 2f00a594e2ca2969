/*
 * Binds the generic base view to h_v_K3_Department for department models.
 */
namespace DAL
{
    public class ClsK3_Department_View : DBUtility.ClsGy_Base_View<Model.ClsK3_Department_Model>
    {
        public ClsK3_Department_View() : base("h_v_K3_Department", "部门")
        {
        }
    }
}
