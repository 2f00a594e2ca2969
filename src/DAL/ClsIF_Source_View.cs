/*
 * Binds the generic base view to h_v_IF_Source for source models.
 */
namespace DAL
{
    public class ClsIF_Source_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Source_Model>
    {
        public ClsIF_Source_View() : base("h_v_IF_Source", "生产资源")
        {
        }
    }
}
