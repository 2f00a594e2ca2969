/*
 * Binds the generic base view to h_v_K3_Employee for employee models.
 */
namespace DAL
{
    public class ClsK3_Employee_View : DBUtility.ClsGy_Base_View<Model.ClsK3_Employee_Model>
    {
        public ClsK3_Employee_View() : base("h_v_K3_Employee", "职员")
        {
        }
    }
}
