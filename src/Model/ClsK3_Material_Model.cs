namespace Model
{
    /// <summary>A record of k3.Material, as its lookup reads it.</summary>
    public class ClsK3_Material_Model : DBUtility.ClsGy_Base_Model
    {
        public long HUnitID;
        public string HUnitNumber = "";
    }
}
