namespace Model
{
    /// <summary>A row of a user-group relation bill (Gy_UserGroupRelation): the user text the picker gave and the group.</summary>
    public class ClsGy_UserGroupRelation_Model : DBUtility.ClsGy_Base_Model
    {
        public string HUserID = "";
        public long HGroupID;
        public string HRemark = "";
    }
}
