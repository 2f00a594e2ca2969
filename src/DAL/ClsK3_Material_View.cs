/*
 * Binds the generic base view to h_v_K3_Material for material models.
 */
namespace DAL
{
    public class ClsK3_Material_View : DBUtility.ClsGy_Base_View<Model.ClsK3_Material_Model>
    {
        public ClsK3_Material_View() : base("h_v_K3_Material", "物料")
        {
        }
    }
}
