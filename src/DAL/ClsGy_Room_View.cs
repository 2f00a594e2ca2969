/*
 * Binds the generic base view to h_v_Gy_Room for room models.
 */
namespace DAL
{
    public class ClsGy_Room_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Room_Model>
    {
        public ClsGy_Room_View() : base("h_v_Gy_Room", "房间")
        {
        }
    }
}
