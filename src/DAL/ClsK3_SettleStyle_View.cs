/*
 * Binds the generic base view to h_v_K3_SettleStyle for settle-style models.
 */
namespace DAL
{
    public class ClsK3_SettleStyle_View : DBUtility.ClsGy_Base_View<Model.ClsK3_SettleStyle_Model>
    {
        public ClsK3_SettleStyle_View() : base("h_v_K3_SettleStyle", "结算方式")
        {
        }
    }
}
