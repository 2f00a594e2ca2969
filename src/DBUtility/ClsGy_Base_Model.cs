namespace DBUtility
{
    /// <summary>The fields every base-data record has; a record's model adds its own.</summary>
    public class ClsGy_Base_Model
    {
        public long HItemID;
        public string HNumber = "";
        public string HName = "";
    }
}
