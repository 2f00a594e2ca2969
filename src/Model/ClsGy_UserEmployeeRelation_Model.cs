namespace Model
{
    /// <summary>A row of a user-employee relation bill (Gy_UserEmployeeRelation): the user text the picker gave and the employee.</summary>
    public class ClsGy_UserEmployeeRelation_Model : DBUtility.ClsGy_Base_Model
    {
        public string HUserID = "";
        public long HEmpID;
        public string HRemark = "";
    }
}
