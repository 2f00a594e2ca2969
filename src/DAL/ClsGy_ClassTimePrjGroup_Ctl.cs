/*
 * Binds ClsGy_Base_Ctl to the table Gy_ClassTimePrjGroup and its model type.
 */
namespace DAL
{
    public class ClsGy_ClassTimePrjGroup_Ctl : DBUtility.ClsGy_Base_Ctl<Model.ClsGy_ClassTimePrjGroup_Model>
    {
        public ClsGy_ClassTimePrjGroup_Ctl() : base("Gy_ClassTimePrjGroup")
        {
        }
    }
}
