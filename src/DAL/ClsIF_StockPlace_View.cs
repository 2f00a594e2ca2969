/*
 * Binds the generic base view to h_v_IF_StockPlace for stock-place models.
 */
namespace DAL
{
    public class ClsIF_StockPlace_View : DBUtility.ClsGy_Base_View<Model.ClsGy_StockPlace_Model>
    {
        public ClsIF_StockPlace_View() : base("h_v_IF_StockPlace", "仓位")
        {
        }
    }
}
