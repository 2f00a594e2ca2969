/*
 * Ties the Gy_Source table and its model to the base tree control's operations.
 */
namespace DAL
{
    public class ClsGy_Source_Ctl : DBUtility.ClsGy_BaseTree_Ctl<Model.ClsGy_Source_Model>
    {
        public ClsGy_Source_Ctl() : base("Gy_Source")
        {
        }
    }
}
