/*
 * Binds the generic base view to h_v_IF_StockPlaceGroup for stock-place-group models.
 */
namespace DAL
{
    public class ClsIF_StockPlaceGroup_View : DBUtility.ClsGy_Base_View<Model.ClsGy_StockPlaceGroup_Model>
    {
        public ClsIF_StockPlaceGroup_View() : base("h_v_IF_StockPlaceGroup", "仓位组")
        {
        }
    }
}
