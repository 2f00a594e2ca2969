/*
 * Binds ClsGy_Base_View to h_v_Gy_Building with the label 楼栋.
 */
namespace DAL
{
    public class ClsGy_Building_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Building_Model>
    {
        public ClsGy_Building_View() : base("h_v_Gy_Building", "楼栋")
        {
        }
    }
}
