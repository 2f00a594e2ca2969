/*
 * Binds the generic tree control to table Gy_Process for process models.
 */
namespace DAL
{
    public class ClsGy_Process_Ctl : DBUtility.ClsGy_BaseTree_Ctl<Model.ClsGy_Process_Model>
    {
        public ClsGy_Process_Ctl() : base("Gy_Process")
        {
        }
    }
}
