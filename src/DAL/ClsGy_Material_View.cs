/*
 * Binds the generic base view to h_v_Gy_Material for material models.
 */
namespace DAL
{
    public class ClsGy_Material_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Material_Model>
    {
        public ClsGy_Material_View() : base("h_v_Gy_Material", "物料")
        {
        }
    }
}
