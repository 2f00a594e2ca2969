/*
 * Binds the generic base view to h_v_Gy_MouldType for mould-type models.
 */
namespace DAL
{
    public class ClsGy_MouldType_View : DBUtility.ClsGy_Base_View<Model.ClsGy_MouldType_Model>
    {
        public ClsGy_MouldType_View() : base("h_v_Gy_MouldType", "模具类别")
        {
        }
    }
}
