/*
 * Binds the generic base view to h_v_IF_Unit for unit models.
 */
namespace DAL
{
    public class ClsIF_Unit_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Unit_Model>
    {
        public ClsIF_Unit_View() : base("h_v_IF_Unit", "计量单位")
        {
        }
    }
}
