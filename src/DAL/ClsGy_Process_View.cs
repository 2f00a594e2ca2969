/*
 * Binds the generic base view to h_v_Gy_Process for process models.
 */
namespace DAL
{
    public class ClsGy_Process_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Process_Model>
    {
        public ClsGy_Process_View() : base("h_v_Gy_Process", "工序")
        {
        }
    }
}
