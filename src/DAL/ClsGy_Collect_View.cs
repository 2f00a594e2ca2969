/*
 * Binds ClsGy_Base_View to h_v_Gy_Collect with the label 采集器.
 */
namespace DAL
{
    public class ClsGy_Collect_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Collect_Model>
    {
        public ClsGy_Collect_View() : base("h_v_Gy_Collect", "采集器")
        {
        }
    }
}
