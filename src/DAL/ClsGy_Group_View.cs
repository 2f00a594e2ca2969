/*
 * Binds ClsGy_Base_View to h_v_Gy_Group with the label 班组.
 */
namespace DAL
{
    public class ClsGy_Group_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Group_Model>
    {
        public ClsGy_Group_View() : base("h_v_Gy_Group", "班组")
        {
        }
    }
}
