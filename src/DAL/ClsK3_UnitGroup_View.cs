/*
 * Binds the generic base view to h_v_K3_UnitGroup for unit-group models.
 */
namespace DAL
{
    public class ClsK3_UnitGroup_View : DBUtility.ClsGy_Base_View<Model.ClsK3_UnitGroup_Model>
    {
        public ClsK3_UnitGroup_View() : base("h_v_K3_UnitGroup", "计量单位组")
        {
        }
    }
}
