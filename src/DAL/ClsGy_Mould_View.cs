/*
 * Binds the generic base view to h_v_Gy_Mould for mould models.
 */
namespace DAL
{
    public class ClsGy_Mould_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Mould_Model>
    {
        public ClsGy_Mould_View() : base("h_v_Gy_Mould", "模具")
        {
        }
    }
}
