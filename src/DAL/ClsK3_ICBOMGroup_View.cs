/*
 * Binds the generic base view to h_v_K3_ICBOMGroup for BOM-group models.
 */
namespace DAL
{
    public class ClsK3_ICBOMGroup_View : DBUtility.ClsGy_Base_View<Model.ClsK3_ICBOMGroup_Model>
    {
        public ClsK3_ICBOMGroup_View() : base("h_v_K3_ICBOMGroup", "BOM组别")
        {
        }
    }
}
