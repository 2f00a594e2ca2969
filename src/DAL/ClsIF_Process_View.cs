/*
 * Binds the generic base view to h_v_IF_Process for process models.
 */
namespace DAL
{
    public class ClsIF_Process_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Process_Model>
    {
        public ClsIF_Process_View() : base("h_v_IF_Process", "工序")
        {
        }
    }
}
