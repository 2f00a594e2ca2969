/*
 * Binds the generic base view to h_v_IF_Material for material models.
 */
namespace DAL
{
    public class ClsIF_Material_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Material_Model>
    {
        public ClsIF_Material_View() : base("h_v_IF_Material", "物料")
        {
        }
    }
}
