/*
 * Binds ClsGy_Base_View to h_v_Gy_ICBomGroup with the label BOM组别.
 */
namespace DAL
{
    public class ClsGy_ICBomGroup_View : DBUtility.ClsGy_Base_View<Model.ClsGy_ICBomGroup_Model>
    {
        public ClsGy_ICBomGroup_View() : base("h_v_Gy_ICBomGroup", "BOM组别")
        {
        }
    }
}
