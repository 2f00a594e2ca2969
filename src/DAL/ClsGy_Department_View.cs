/*
 * Binds ClsGy_Base_View to h_v_Gy_Department with the label 部门.
 */
namespace DAL
{
    public class ClsGy_Department_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Department_Model>
    {
        public ClsGy_Department_View() : base("h_v_Gy_Department", "部门")
        {
        }
    }
}
