/*
 * Binds ClsGy_Base_View to h_v_Gy_ClassTimePrjGroup with the label 核算方式组.
 */
namespace DAL
{
    public class ClsGy_ClassTimePrjGroup_View : DBUtility.ClsGy_Base_View<Model.ClsGy_ClassTimePrjGroup_Model>
    {
        public ClsGy_ClassTimePrjGroup_View() : base("h_v_Gy_ClassTimePrjGroup", "核算方式组")
        {
        }
    }
}
