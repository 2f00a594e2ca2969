/*
 * Binds the generic base view to h_v_IF_Group for group models.
 */
namespace DAL
{
    public class ClsIF_Group_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Group_Model>
    {
        public ClsIF_Group_View() : base("h_v_IF_Group", "班组")
        {
        }
    }
}
