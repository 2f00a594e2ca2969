/*
 * Binds the generic base view to h_v_Gy_Unit for unit models.
 */
namespace DAL
{
    public class ClsGy_Unit_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Unit_Model>
    {
        public ClsGy_Unit_View() : base("h_v_Gy_Unit", "计量单位")
        {
        }
    }
}
