/*
 * Binds ClsGy_Base_View to h_v_Gy_Currency with the label 币别.
 */
namespace DAL
{
    public class ClsGy_Currency_View : DBUtility.ClsGy_Base_View<Model.ClsGy_Currency_Model>
    {
        public ClsGy_Currency_View() : base("h_v_Gy_Currency", "币别")
        {
        }
    }
}
