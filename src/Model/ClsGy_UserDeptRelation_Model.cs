namespace Model
{
    /// <summary>A row of a user-department relation bill (Gy_UserDeptRelation): the user text the picker gave and the department.</summary>
    public class ClsGy_UserDeptRelation_Model : DBUtility.ClsGy_Base_Model
    {
        public string HUserID = "";
        public long HDeptID;
        public string HRemark = "";
    }
}
