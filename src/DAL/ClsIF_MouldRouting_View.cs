/*
 * Binds the generic base view to h_v_IF_MouldRouting for mould-routing models.
 */
namespace DAL
{
    public class ClsIF_MouldRouting_View : DBUtility.ClsGy_Base_View<Model.ClsIF_MouldRouting_Model>
    {
        public ClsIF_MouldRouting_View() : base("h_v_IF_MouldRouting", "模具工艺路线")
        {
        }
    }
}
