/*
 * Binds the generic base view to h_v_Gy_WorkShift for work-shift models.
 */
namespace DAL
{
    public class ClsGy_WorkShift_View : DBUtility.ClsGy_Base_View<Model.ClsGy_WorkShift_Model>
    {
        public ClsGy_WorkShift_View() : base("h_v_Gy_WorkShift", "班次")
        {
        }
    }
}
