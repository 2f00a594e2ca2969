/*
 * Binds ClsGy_Base_View to h_v_Gy_Duty with the label 职务.
 */
namespace DAL
{
    public class ClsGy_Duty_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Duty_Model>
    {
        public ClsGy_Duty_View() : base("h_v_Gy_Duty", "职务")
        {
        }
    }
}
