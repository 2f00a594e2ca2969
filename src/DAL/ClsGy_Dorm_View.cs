/*
 * Binds ClsGy_Base_View to h_v_Gy_Dorm with the label 宿舍.
 */
namespace DAL
{
    public class ClsGy_Dorm_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Dorm_Model>
    {
        public ClsGy_Dorm_View() : base("h_v_Gy_Dorm", "宿舍")
        {
        }
    }
}
