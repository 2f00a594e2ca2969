/*
 * Binds ClsGy_Base_View to h_v_Gy_Employee with the label 职员.
 */
namespace DAL
{
    public class ClsGy_Employee_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Employee_Model>
    {
        public ClsGy_Employee_View() : base("h_v_Gy_Employee", "职员")
        {
        }
    }
}
