/*
 * Binds the generic price-bill control to table Gy_SalePresentRate for sale-present-rate models.
 */
namespace DAL
{
    public class ClsGy_SalePresentRate_Ctl : ClsGy_PriceBill_Ctl<Model.ClsGy_SalePresentRate_Model>
    {
        public ClsGy_SalePresentRate_Ctl() : base("Gy_SalePresentRate")
        {
        }
    }
}
