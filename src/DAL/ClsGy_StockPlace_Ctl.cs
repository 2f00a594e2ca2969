/*
 * Binds the generic tree control to table Gy_StockPlace for stock-place models.
 */
namespace DAL
{
    public class ClsGy_StockPlace_Ctl : DBUtility.ClsGy_BaseTree_Ctl<Model.ClsGy_StockPlace_Model>
    {
        public ClsGy_StockPlace_Ctl() : base("Gy_StockPlace")
        {
        }
    }
}
