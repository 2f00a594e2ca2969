namespace Model
{
    /// <summary>A row of a user-warehouse relation bill (Gy_UserStockRelation): the user text the picker gave and the warehouse.</summary>
    public class ClsGy_UserStockRelation_Model : DBUtility.ClsGy_Base_Model
    {
        public string HUserID = "";
        public long HWHID;
        public string HRemark = "";
    }
}
