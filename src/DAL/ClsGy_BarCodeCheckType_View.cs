/*
 * Binds ClsGy_Base_View to h_v_Gy_BarCodeCheckType with the label 条码校验类型.
 */
namespace DAL
{
    public class ClsGy_BarCodeCheckType_View : DBUtility.ClsGy_Base_View<Model.ClsGy_BarCodeCheckType_Model>
    {
        public ClsGy_BarCodeCheckType_View() : base("h_v_Gy_BarCodeCheckType", "条码校验类型")
        {
        }
    }
}
