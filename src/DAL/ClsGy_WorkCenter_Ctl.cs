namespace DAL
{
    public class ClsGy_WorkCenter_Ctl : DBUtility.ClsGy_BaseTree_Ctl<Model.ClsGy_WorkCenter_Model>
    {
        public ClsGy_WorkCenter_Ctl() : base("Gy_WorkCenter")
        {
        }
    }
}
