namespace Model
{
    /// <summary>A row of a user-material relation bill (Gy_UserMaterRelation): the user text the picker gave and the material.</summary>
    public class ClsGy_UserMaterRelation_Model : DBUtility.ClsGy_Base_Model
    {
        public string HUserID = "";
        public long HMaterID;
        public string HRemark = "";
    }
}
