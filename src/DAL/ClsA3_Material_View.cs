/*
 * Binds ClsGy_Base_View to h_v_A3_Material with the label 物料.
 */
namespace DAL
{
    public class ClsA3_Material_View : DBUtility.ClsGy_Base_View<Model.ClsA3_Material_Model>
    {
        public ClsA3_Material_View() : base("h_v_A3_Material", "物料")
        {
        }
    }
}
