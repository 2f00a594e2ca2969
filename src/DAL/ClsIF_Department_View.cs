/*
 * Binds the generic base view to h_v_IF_Department for department models.
 */
namespace DAL
{
    public class ClsIF_Department_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Department_Model>
    {
        public ClsIF_Department_View() : base("h_v_IF_Department", "部门")
        {
        }
    }
}
