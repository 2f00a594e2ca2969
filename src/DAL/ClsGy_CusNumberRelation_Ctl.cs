/*
 * Binds ClsGy_PriceBill_Ctl to the table Gy_CusNumberRelation and its model.
 */
namespace DAL
{
    public class ClsGy_CusNumberRelation_Ctl : ClsGy_PriceBill_Ctl<Model.ClsGy_CusNumberRelation_Model>
    {
        public ClsGy_CusNumberRelation_Ctl() : base("Gy_CusNumberRelation")
        {
        }
    }
}
