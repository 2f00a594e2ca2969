/*
 * Base view over h_v_Gy_Source for the Gy_Source model, under the name 生产资源.
 */
namespace DAL
{
    public class ClsGy_Source_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Source_Model>
    {
        public ClsGy_Source_View() : base("h_v_Gy_Source", "生产资源")
        {
        }
    }
}
