/*
 * Binds the generic base view to h_v_Gy_StockPlace for stock-place models.
 */
namespace DAL
{
    public class ClsGy_StockPlace_View : DBUtility.ClsGy_Base_View<Model.ClsGy_StockPlace_Model>
    {
        public ClsGy_StockPlace_View() : base("h_v_Gy_StockPlace", "仓位")
        {
        }
    }
}
